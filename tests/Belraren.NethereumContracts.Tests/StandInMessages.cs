using System.IO;
using System.Numerics;
using Nethereum.ABI.FunctionEncoding.Attributes;
using Nethereum.Contracts;

namespace Belraren.NethereumContracts.Tests
{
    // Calls that belong to the stand-in contracts of stubs/contracts alone.
    [Function("addShip")]
    public class AddShipFunction : FunctionMessage
    {
        [Parameter("bytes32", "name", 1)] public virtual byte[] Name { get; set; }
        [Parameter("uint8", "faction", 2)] public virtual byte Faction { get; set; }
        [Parameter("uint8", "subFaction", 3)] public virtual byte SubFaction { get; set; }
        [Parameter("uint8", "rarity", 4)] public virtual byte Rarity { get; set; }
        /// <summary>
        /// The uint24 fields are carried in uint, but the ABI type only holds values up to
        /// 16777215.
        /// </summary>
        [Parameter("uint24", "modules", 5)] public virtual uint Modules { get; set; }
        [Parameter("uint24", "base_speed", 6)] public virtual uint BaseSpeed { get; set; }
        [Parameter("uint24", "base_attack", 7)] public virtual uint BaseAttack { get; set; }
        [Parameter("uint24", "base_health", 8)] public virtual uint BaseHealth { get; set; }
        [Parameter("uint24", "base_defence", 9)] public virtual uint BaseDefence { get; set; }
        [Parameter("uint256", "base_inventory", 10)] public virtual BigInteger BaseInventory { get; set; }
        [Parameter("uint256", "dailyAllocation", 11)] public virtual BigInteger DailyAllocation { get; set; }
    }

    /// <summary>
    /// The second attribute argument names the return type, which is used to decode the result of a
    /// query.
    /// </summary>
    [Function("ownerOf", "address")]
    public class OwnerOfFunction : FunctionMessage
    {
        [Parameter("uint256", "", 1)] public virtual BigInteger TokenId { get; set; }
    }

    [Function("balanceOf", "uint256")]
    public class BalanceOfFunction : FunctionMessage
    {
        [Parameter("address", "", 1)] public virtual string Account { get; set; }
    }

    [Function("transfer", "bool")]
    public class TransferFunction : FunctionMessage
    {
        [Parameter("address", "to", 1)] public virtual string To { get; set; }
        [Parameter("uint256", "amount", 2)] public virtual BigInteger Amount { get; set; }
    }

    public class CoinDeployment : ContractDeploymentMessage
    {
        /// <summary>
        /// The bytecode file is read again each time an instance is built.
        /// </summary>
        public CoinDeployment() : base(Bytecode()) { }

        public static string Bytecode()
        {
            var dir = new DirectoryInfo(System.AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "build", "Coin.bin"))) dir = dir.Parent;
            // Trim strips any trailing newline from the file, and the 0x prefix marks the text as
            // hex bytecode.
            return "0x" + File.ReadAllText(Path.Combine(dir.FullName, "stubs", "build", "Coin.bin")).Trim();
        }
    }
}
