// Smallest ERC20 that the factory stand-in's retrieveTokens needs: balanceOf and transfer; the deployer holds the supply.
// SPDX-License-Identifier: MIT
pragma solidity ^0.8.24;

contract Coin {
    mapping(address => uint256) public balanceOf;

    constructor() {
        balanceOf[msg.sender] = 1e24;
    }

    function transfer(address to, uint256 amount) external returns (bool) {
        balanceOf[msg.sender] -= amount;
        balanceOf[to] += amount;
        return true;
    }
}
