using System.Collections.Generic;
using System.Numerics;
using Nethereum.Hex.HexTypes;
using Nethereum.ABI.FunctionEncoding.Attributes;
using Nethereum.Web3;
using Nethereum.RPC.Eth.DTOs;
using Nethereum.Contracts.CQS;
using Nethereum.Contracts.ContractHandlers;
using Nethereum.Contracts;

namespace Belraren.NethereumContracts.BelrarenEarlyAccessShipToken.ContractDefinition
{
    /// <summary>
    /// Parameter order values must match the ABI output positions; decoding goes by that order, not
    /// by the property names.
    /// </summary>
    [FunctionOutput]
    public class TokenURIOutputDTOBase : IFunctionOutputDTO 
    {
        [Parameter("string", "", 1)]
        public virtual string ReturnValue1 { get; set; }
    }
    public class TotalSupplyOutputDTO : TotalSupplyOutputDTOBase { }

    [FunctionOutput]
    public class TotalSupplyOutputDTOBase : IFunctionOutputDTO 
    {
        [Parameter("uint256", "", 1)]
        public virtual BigInteger ReturnValue1 { get; set; }
    }
    public class GetShipCountOutputDTO : GetShipCountOutputDTOBase { }

    [FunctionOutput]
    public class GetShipCountOutputDTOBase : IFunctionOutputDTO 
    {
        [Parameter("uint256", "", 1)]
        public virtual BigInteger ReturnValue1 { get; set; }
    }

    public class GetShipsOutputDTO : GetShipsOutputDTOBase { }

    /// <summary>
    /// Output of getShips: parallel arrays where index i in every list belongs to the same ship
    /// type, so filtering or reordering one list requires doing the same to all the others.
    /// </summary>
    [FunctionOutput]
    public class GetShipsOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// Each bytes32 entry decodes to a 32-byte array; a shorter text name is right-padded with
        /// zero bytes, which must be trimmed before converting to a string.
        /// </summary>
        [Parameter("bytes32[]", "name", 1)]
        public virtual List<byte[]> Name { get; set; }
        [Parameter("uint8[]", "faction", 2)]
        public virtual List<byte> Faction { get; set; }
        [Parameter("uint8[]", "subFaction", 3)]
        public virtual List<byte> SubFaction { get; set; }
        [Parameter("uint8[]", "rarity", 4)]
        public virtual List<byte> Rarity { get; set; }
        /// <summary>
        /// uint24 values fit in uint, so they are never above 16,777,215 and never negative.
        /// </summary>
        [Parameter("uint24[]", "modules", 5)]
        public virtual List<uint> Modules { get; set; }
        [Parameter("uint24[]", "base_speed", 6)]
        public virtual List<uint> BaseSpeed { get; set; }
        [Parameter("uint24[]", "base_attack", 7)]
        public virtual List<uint> BaseAttack { get; set; }
        [Parameter("uint24[]", "base_health", 8)]
        public virtual List<uint> BaseHealth { get; set; }
        [Parameter("uint24[]", "base_defence", 9)]
        public virtual List<uint> BaseDefence { get; set; }
        /// <summary>
        /// uint256 is too large for ulong, so it is decoded as BigInteger.
        /// </summary>
        [Parameter("uint256[]", "base_inventory", 10)]
        public virtual List<BigInteger> BaseInventory { get; set; }
        [Parameter("uint256[]", "dailyAllocation", 11)]
        public virtual List<BigInteger> DailyAllocation { get; set; }
    }

    public class GetShipOutputDTO : GetShipOutputDTOBase { }

    [FunctionOutput]
    public class GetShipOutputDTOBase : IFunctionOutputDTO 
    {
        [Parameter("uint8", "faction", 1)]
        public virtual byte Faction { get; set; }
        [Parameter("uint8", "subFaction", 2)]
        public virtual byte SubFaction { get; set; }
        [Parameter("uint8", "rarity", 3)]
        public virtual byte Rarity { get; set; }
        [Parameter("uint24", "modules", 4)]
        public virtual uint Modules { get; set; }
        [Parameter("uint24", "base_speed", 5)]
        public virtual uint BaseSpeed { get; set; }
        [Parameter("uint24", "base_attack", 6)]
        public virtual uint BaseAttack { get; set; }
        [Parameter("uint24", "base_health", 7)]
        public virtual uint BaseHealth { get; set; }
        [Parameter("uint24", "base_defence", 8)]
        public virtual uint BaseDefence { get; set; }
        [Parameter("uint256", "base_inventory", 9)]
        public virtual BigInteger BaseInventory { get; set; }
        [Parameter("uint256", "dailyAllocation", 10)]
        public virtual BigInteger DailyAllocation { get; set; }
    }

    public class GetShipInstancesOutputDTO : GetShipInstancesOutputDTOBase { }

    /// <summary>
    /// Output of getShipInstances: four parallel arrays, where index i in each list describes the
    /// same ship instance, so the lists are expected to have equal length.
    /// </summary>
    [FunctionOutput]
    public class GetShipInstancesOutputDTOBase : IFunctionOutputDTO 
    {
        [Parameter("bytes32[]", "name", 1)]
        public virtual List<byte[]> Name { get; set; }
        [Parameter("bytes32[]", "skin", 2)]
        public virtual List<byte[]> Skin { get; set; }
        /// <summary>
        /// uint128 is too wide for ulong, so it is decoded as BigInteger even though it is a
        /// timestamp.
        /// </summary>
        [Parameter("uint128[]", "timestamp", 3)]
        public virtual List<BigInteger> Timestamp { get; set; }
        [Parameter("uint256[]", "totalAllocation", 4)]
        public virtual List<BigInteger> TotalAllocation { get; set; }
    }
}
