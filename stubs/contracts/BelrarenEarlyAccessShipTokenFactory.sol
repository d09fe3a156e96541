// Plain stand-in for the deployed ship token factory: fixed terms, ownership, referrers, paid mint, legacy upgrade and funds.
// SPDX-License-Identifier: MIT
pragma solidity ^0.8.24;

interface IShipToken {
    function mint(address to, uint256 tokenId, bytes32 ship, bytes32 skin, uint128 timestamp) external;
}

interface IERC20 {
    function balanceOf(address account) external view returns (uint256);
    function transfer(address to, uint256 amount) external returns (bool);
}

contract BelrarenEarlyAccessShipTokenFactory {
    struct MintData {
        uint256 minted;
        uint256 lastTokenId;
    }

    uint256 public constant inverseBasisPoint = 10000;
    uint256 public constant referalFee = 1000;
    uint256 public constant mintFee = 0.01 ether;
    uint256 public constant maxSupply = 1000;
    uint256 public constant minRareScore = 50;
    uint256 public constant minLegendaryScore = 90;

    address public owner = msg.sender;
    address public shipToken;
    address public legacyShipToken;
    address public beneficiary;
    bool private initialized;
    uint256 private currentTokenId;
    mapping(bytes32 => address) public referrers;
    mapping(bytes32 => MintData) public mintData;
    mapping(uint256 => uint256) public legacyMintedAt;
    mapping(uint256 => bytes32) public legacySpecial;

    modifier onlyOwner() {
        require(msg.sender == owner, "not owner");
        _;
    }

    function transferOwnership(address newOwner) external onlyOwner {
        owner = newOwner;
    }

    function renounceOwnership() external onlyOwner {
        owner = address(0);
    }

    function initialize(address shipToken_, address legacyShipToken_, address beneficiary_) external onlyOwner {
        require(!initialized, "already initialized");
        initialized = true;
        shipToken = shipToken_;
        legacyShipToken = legacyShipToken_;
        beneficiary = beneficiary_;
    }

    function setBeneficiary(address beneficiary_) external onlyOwner {
        beneficiary = beneficiary_;
    }

    function setReferrer(bytes32 referrerName, address referrerAddress) external onlyOwner {
        referrers[referrerName] = referrerAddress;
    }

    function setLegacyMintedAt(uint256[] calldata tokenIds, uint256[] calldata mintedAt) external onlyOwner {
        require(tokenIds.length == mintedAt.length, "lengths differ");
        for (uint256 i; i < tokenIds.length; i++) legacyMintedAt[tokenIds[i]] = mintedAt[i];
    }

    function getCurrentTokenId() external view returns (uint256) {
        return currentTokenId;
    }

    function mint(address to, bytes32[] calldata ships, uint256[] calldata skins, bytes32 referrer) external payable {
        require(ships.length > 0 && ships.length == skins.length, "bad lists");
        require(msg.value == mintFee * ships.length, "wrong fee");
        for (uint256 i; i < ships.length; i++) mintShip(to, ships[i], skins[i], block.timestamp);
        address referrerAddress = referrers[referrer];
        if (referrerAddress != address(0)) pay(referrerAddress, msg.value * referalFee / inverseBasisPoint);
    }

    function upgrade(uint256[] calldata tokenIds, bytes32[] calldata ships, uint256[] calldata skins) external {
        require(tokenIds.length == ships.length && ships.length == skins.length, "lengths differ");
        for (uint256 i; i < tokenIds.length; i++) {
            uint256 mintedAt = legacyMintedAt[tokenIds[i]];
            require(mintedAt != 0, "not a legacy token");
            require(legacySpecial[tokenIds[i]] == bytes32(0), "already upgraded");
            legacySpecial[tokenIds[i]] = ships[i];
            mintShip(msg.sender, ships[i], skins[i], mintedAt);
        }
    }

    function withdraw() external {
        pay(beneficiary, address(this).balance);
    }

    function retrieveTokens(address tokenContract) external onlyOwner {
        IERC20 token = IERC20(tokenContract);
        require(token.transfer(beneficiary, token.balanceOf(address(this))), "transfer failed");
    }

    function onERC721Received(address, address, uint256, bytes calldata) external pure returns (bytes4) {
        return this.onERC721Received.selector;
    }

    function mintShip(address to, bytes32 ship, uint256 skin, uint256 timestamp) private {
        require(currentTokenId < maxSupply, "max supply reached");
        uint256 tokenId = ++currentTokenId;
        mintData[ship].minted++;
        mintData[ship].lastTokenId = tokenId;
        IShipToken(shipToken).mint(to, tokenId, ship, bytes32(skin), uint128(timestamp));
    }

    function pay(address to, uint256 amount) private {
        (bool ok, ) = to.call{value: amount}("");
        require(ok, "payment failed");
    }
}
