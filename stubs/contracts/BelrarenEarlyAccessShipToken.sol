// Plain stand-in for the deployed early-access ship token: ship types, minted instances and the reads the library makes.
// SPDX-License-Identifier: MIT
pragma solidity ^0.8.24;

contract BelrarenEarlyAccessShipToken {
    struct Ship {
        uint8 faction;
        uint8 subFaction;
        uint8 rarity;
        uint24 modules;
        uint24 base_speed;
        uint24 base_attack;
        uint24 base_health;
        uint24 base_defence;
        uint256 base_inventory;
        uint256 dailyAllocation;
    }

    struct Instance {
        bytes32 name;
        bytes32 skin;
        uint128 timestamp;
    }

    address private immutable deployer = msg.sender;
    bytes32[] private names;
    mapping(bytes32 => Ship) private ships;
    mapping(uint256 => Instance) private instances;
    mapping(uint256 => address) public ownerOf;
    uint256 public totalSupply;

    function addShip(bytes32 name, uint8 faction, uint8 subFaction, uint8 rarity, uint24 modules, uint24 base_speed,
        uint24 base_attack, uint24 base_health, uint24 base_defence, uint256 base_inventory, uint256 dailyAllocation) external {
        require(msg.sender == deployer, "not deployer");
        names.push(name);
        ships[name] = Ship(faction, subFaction, rarity, modules, base_speed, base_attack, base_health, base_defence,
            base_inventory, dailyAllocation);
    }

    // Any caller may mint in this stand-in.
    function mint(address to, uint256 tokenId, bytes32 ship, bytes32 skin, uint128 timestamp) external {
        require(ownerOf[tokenId] == address(0), "already minted");
        ownerOf[tokenId] = to;
        instances[tokenId] = Instance(ship, skin, timestamp);
        totalSupply++;
    }

    function getShipCount() external view returns (uint256) {
        return names.length;
    }

    function getShip(bytes32 name) external view returns (Ship memory) {
        return ships[name];
    }

    function getShips() external view returns (bytes32[] memory name, uint8[] memory faction, uint8[] memory subFaction,
        uint8[] memory rarity, uint24[] memory modules, uint24[] memory base_speed, uint24[] memory base_attack,
        uint24[] memory base_health, uint24[] memory base_defence, uint256[] memory base_inventory,
        uint256[] memory dailyAllocation) {
        uint256 n = names.length;
        name = names;
        faction = new uint8[](n);
        subFaction = new uint8[](n);
        rarity = new uint8[](n);
        modules = new uint24[](n);
        base_speed = new uint24[](n);
        base_attack = new uint24[](n);
        base_health = new uint24[](n);
        base_defence = new uint24[](n);
        base_inventory = new uint256[](n);
        dailyAllocation = new uint256[](n);
        for (uint256 i; i < n; i++) {
            Ship storage s = ships[names[i]];
            faction[i] = s.faction;
            subFaction[i] = s.subFaction;
            rarity[i] = s.rarity;
            modules[i] = s.modules;
            base_speed[i] = s.base_speed;
            base_attack[i] = s.base_attack;
            base_health[i] = s.base_health;
            base_defence[i] = s.base_defence;
            base_inventory[i] = s.base_inventory;
            dailyAllocation[i] = s.dailyAllocation;
        }
    }

    function getShipInstances(uint256[] calldata tokenIds) external view returns (bytes32[] memory name,
        bytes32[] memory skin, uint128[] memory timestamp, uint256[] memory totalAllocation) {
        uint256 n = tokenIds.length;
        name = new bytes32[](n);
        skin = new bytes32[](n);
        timestamp = new uint128[](n);
        totalAllocation = new uint256[](n);
        for (uint256 i; i < n; i++) {
            Instance storage instance = instances[tokenIds[i]];
            name[i] = instance.name;
            skin[i] = instance.skin;
            timestamp[i] = instance.timestamp;
            totalAllocation[i] = ships[instance.name].dailyAllocation * ((block.timestamp - instance.timestamp) / 1 days);
        }
    }

    function tokenURI(uint256 tokenId) external view returns (string memory) {
        require(ownerOf[tokenId] != address(0), "not minted");
        bytes memory digits;
        for (uint256 v = tokenId; v > 0 || digits.length == 0; v /= 10) {
            digits = abi.encodePacked(bytes1(uint8(48 + v % 10)), digits);
        }
        return string.concat("https://ships.example/token/", string(digits));
    }
}
