/*
 * Defines the Nethereum message and output types for deploying one smart contract and querying it:
 * a deployment message that carries its bytecode, six function-call messages, and matching output
 * DTOs. Each call pairs an empty public class with a Base class. The Base class's Function and
 * Parameter attributes give Nethereum the Solidity name, the argument types and the return types,
 * from which it builds the ABI calldata and the four-byte selector. A query sends a function
 * message, and the returned ABI data is decoded into the type named in the Function attribute. The
 * order number in each Parameter attribute fixes a value's position in the encoded data.
 */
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
    /// Deployment message whose constructors hand bytecode to ContractDeploymentMessage. Nethereum
    /// sends that bytecode as the data of a contract-creation transaction.
    /// </summary>
    public class BelrarenEarlyAccessShipTokenDeploymentBase : ContractDeploymentMessage
    {
        // Compiled from the stand-in stubs/contracts/BelrarenEarlyAccessShipToken.sol; run `npm run compile` in stubs/ and paste build/BelrarenEarlyAccessShipToken.bin again after changing it.
        public static string BYTECODE = "0x60a0806040523460225733608052610d5e90816100278239608051816101170152f35b5f80fdfe60a0806040526004361015610012575f80fd5b5f3560e01c9081631704c27114610b865750806318160ddd14610b695780631aede13e146109ff5780636352211e146109cd5780636488b31c146108a15780636738f23414610608578063c38377151461044f578063c87b56dd146102e15763cfa0e57e1461007f575f80fd5b346102dd576101603660031901126102dd576004356024359060ff82168092036102dd5760443560ff81168091036102dd5760643560ff81168091036102dd576084359062ffffff82168092036102dd5760a4359262ffffff84168094036102dd5760c4359062ffffff82168092036102dd5760e4359162ffffff83168093036102dd57610104359362ffffff85168095036102dd577f00000000000000000000000000000000000000000000000000000000000000006001600160a01b031633036102a9575f546801000000000000000081101561029557600181015f5561016790610cea565b81549060031b908a821b915f19901b1916179055604051986101888a610c61565b89526020890192835260408901908152606089019586526080890196875260a0890191825260c0890193845260e089019485526101008901966101243588526101208a0198610144358a525f52600160205260405f20995160ff16938a54905160081b61ff0016925160101b62ff000016975160181b65ffffff00000016915160301b68ffffff00000000000016935160481b62ffffff60481b169562ffffff60601b905160601b169662ffffff60781b905160781b169762ffffff60781b199562ffffff60601b199462ffffff60481b199368ffffff000000000000199265ffffff000000199162ffffff19161716171617161716171617171783555160018301555190600201555f80f35b634e487b7160e01b5f52604160045260245ffd5b60405162461bcd60e51b815260206004820152600c60248201526b3737ba103232b83637bcb2b960a11b6044820152606490fd5b5f80fd5b346102dd5760203660031901126102dd576004355f818152600360205260409020546001600160a01b03161561041d5760605b8115801590610414575b1561039057600a8206603001908160301161037c576103746021600a9360405193849160ff60f81b9060f81b1660208301526103638151809260208686019101610c40565b81010301601f198101835282610c7e565b910490610314565b634e487b7160e01b5f52601160045260245ffd5b6040610406918151906103eb603c8360208101937f68747470733a2f2f73686970732e6578616d706c652f746f6b656e2f0000000085526103da8151809260208686019101610c40565b81010301601f198101845283610c7e565b82519384926020845251809281602086015285850190610c40565b601f01601f19168101030190f35b5080511561031e565b60405162461bcd60e51b815260206004820152600a6024820152691b9bdd081b5a5b9d195960b21b6044820152606490fd5b346102dd5760203660031901126102dd5760043567ffffffffffffffff81116102dd57366023820112156102dd5780600401359067ffffffffffffffff82116102dd573660248360051b830101116102dd576104aa82610cb8565b916104b481610cb8565b6104bd82610ca0565b906104cb6040519283610c7e565b8282526104d783610ca0565b602083019490601f19013686376104ed84610cb8565b945f5b8581101561058b5760248160051b840101355f526002602052806001600160801b03600260405f208b6105268254968792610d14565b526001810154610536858a610d14565b5201541691826105468389610d14565b525f526001602052600260405f20015491420342811161037c576201518090049182810292818404149015171561037c57600191610584828a610d14565b52016104f0565b5086868560206105b7876105aa60405196608088526080880190610b9f565b9086820384880152610b9f565b91848303604086015251918281520193905f5b8181106105e95784806105e588878382036060850152610b9f565b0390f35b82516001600160801b03168652602095860195909201916001016105ca565b346102dd575f3660031901126102dd575f54604051602081838152015f8052817f290decd9548b62a8d60345a988386fc84ba6bc95484008f6362f93160ef3e563915f5b858110610887575061066092500382610c7e565b61066982610cb8565b9161067381610cb8565b61067c82610cb8565b61068583610cb8565b61068e84610cb8565b61069785610cb8565b916106a186610cb8565b936106ab87610cb8565b956106b588610cb8565b976106bf81610cb8565b608052868b87848b8989895f965b8988106107a85750505050505050505050604051998a996101608b526101608b016106f791610b9f565b8a810360208c015261070891610bd2565b89810360408b015261071991610bd2565b88810360608a015261072a91610bd2565b878103608089015261073b91610c08565b86810360a088015261074c91610c08565b85810360c087015261075d91610c08565b84810360e086015261076e91610c08565b83810361010085015261078091610c08565b82810361012084015261079291610b9f565b818103610140830152608051906105e591610b9f565b600198600297610858958a9562ffffff956107c288610cea565b90549060031b1c5f528d60205260405f209a8b54966107e58a60ff8a1692610d14565b526107f78960ff8960081c1692610d14565b526108098860ff8860101c1692610d14565b5261081a87878760181c1692610d14565b5261082b86868660301c1692610d14565b5261083c85858560481c1692610d14565b5261084d84848460601c1692610d14565b5260781c1692610d14565b5280840154610867848f610d14565b52015461087682608051610d14565b5201879087848b8f89898c926106cd565b91506001602081928554815201930191019183919261064c565b346102dd5760a03660031901126102dd576004356001600160a01b038116908190036102dd57602435608435916001600160801b0383168093036102dd575f828152600360205260409020546001600160a01b031661099757815f52600360205260405f20906bffffffffffffffffffffffff60a01b825416179055604051606081019080821067ffffffffffffffff831117610295576001600160801b0392600292604052604435825260208201906064358252604083019586525f528260205260405f2091518255516001820155019151166001600160801b03198254161790556004545f19811461037c57600101600455005b60405162461bcd60e51b815260206004820152600e60248201526d185b1c9958591e481b5a5b9d195960921b6044820152606490fd5b346102dd5760203660031901126102dd576004355f526003602052602060018060a01b0360405f205416604051908152f35b346102dd5760203660031901126102dd57604051610a1c81610c61565b5f8152602081015f9052604081015f9052606081015f9052608081015f905260a081015f905260c081015f905260e081015f905261010081015f9052610120015f90526004355f52600160205260405f20604051610a7981610c61565b81549160ff831692838352602083018160081c60ff168152604084018260101c60ff168152606085018360181c62ffffff16815260808601908460301c62ffffff16825260a08701928560481c62ffffff16845260c08801948660601c62ffffff16865260e089019660781c62ffffff1687526001880154976101008a01988952600201549861012001988952604051998a525160ff1660208a01525160ff1660408901525162ffffff1660608801525162ffffff1660808701525162ffffff1660a08601525162ffffff1660c08501525162ffffff1660e0840152516101008301525161012082015261014090f35b346102dd575f3660031901126102dd576020600454604051908152f35b346102dd575f3660031901126102dd576020905f548152f35b90602080835192838152019201905f5b818110610bbc5750505090565b8251845260209384019390920191600101610baf565b90602080835192838152019201905f5b818110610bef5750505090565b825160ff16845260209384019390920191600101610be2565b90602080835192838152019201905f5b818110610c255750505090565b825162ffffff16845260209384019390920191600101610c18565b5f5b838110610c515750505f910152565b8181015183820152602001610c42565b610140810190811067ffffffffffffffff82111761029557604052565b90601f8019910116810190811067ffffffffffffffff82111761029557604052565b67ffffffffffffffff81116102955760051b60200190565b90610cc282610ca0565b610ccf6040519182610c7e565b8281528092610ce0601f1991610ca0565b0190602036910137565b5f54811015610d00575f805260205f2001905f90565b634e487b7160e01b5f52603260045260245ffd5b8051821015610d005760209160051b01019056fea264697066735822122072afa666e8f454f4210ca0d3ef4f9cc2986d58987719487246dac831bc689e5264736f6c63430008250033";
        /// <summary>
        /// BYTECODE is a public static field that is not readonly, so this constructor uses
        /// whatever value the field holds when the instance is created.
        /// </summary>
        public BelrarenEarlyAccessShipTokenDeploymentBase() : base(BYTECODE) { }
        /// <summary>
        /// Uses the supplied bytecode in place of BYTECODE.
        /// </summary>
        public BelrarenEarlyAccessShipTokenDeploymentBase(string byteCode) : base(byteCode) { }
    }

    /// <summary>
    /// Callers build this empty subclass and set TokenId; everything it needs comes from
    /// TokenURIFunctionBase.
    /// </summary>
    public class TokenURIFunction : TokenURIFunctionBase { }

    /// <summary>
    /// The return type is given as a plain "string", so the result can be decoded straight to a
    /// string. TokenURIOutputDTO describes the same single output as a DTO.
    /// </summary>
    [Function("tokenURI", "string")]
    public class TokenURIFunctionBase : FunctionMessage
    {
        /// <summary>
        /// uint256 can reach 2^256 - 1, far past ulong's range, so it maps to BigInteger. The
        /// selector is hashed from the signature tokenURI(uint256).
        /// </summary>
        [Parameter("uint256", "tokenId", 1)]
        public virtual BigInteger TokenId { get; set; }
    }

    public class TotalSupplyFunction : TotalSupplyFunctionBase { }

    /// <summary>
    /// Takes no parameters, so the calldata is only the 4-byte selector. The single uint256 result
    /// decodes into a BigInteger.
    /// </summary>
    [Function("totalSupply", "uint256")]
    public class TotalSupplyFunctionBase : FunctionMessage
    {
    }

    public class GetShipCountFunction : GetShipCountFunctionBase { }

    /// <summary>
    /// Same shape as totalSupply: no arguments, 4 bytes of calldata and one uint256 result. It
    /// differs only in the function name and therefore the selector.
    /// </summary>
    [Function("getShipCount", "uint256")]
    public class GetShipCountFunctionBase : FunctionMessage
    {
    }

    public class GetShipsFunction : GetShipsFunctionBase { }

    /// <summary>
    /// The return type is a DTO, not a type string, because getShips returns eleven values.
    /// Nethereum decodes them into GetShipsOutputDTO by each property's order number.
    /// </summary>
    [Function("getShips", typeof(GetShipsOutputDTO))]
    public class GetShipsFunctionBase : FunctionMessage
    {
    }

    public class GetShipFunction : GetShipFunctionBase { }

    [Function("getShip", typeof(GetShipOutputDTO))]
    public class GetShipFunctionBase : FunctionMessage
    {
        /// <summary>
        /// bytes32 is a static ABI type, so Name occupies one 32-byte word right after the
        /// selector, 36 bytes of calldata in all.
        /// </summary>
        [Parameter("bytes32", "name", 1)]
        public virtual byte[] Name { get; set; }
    }

    public class GetShipInstancesFunction : GetShipInstancesFunctionBase { }

    [Function("getShipInstances", typeof(GetShipInstancesOutputDTO))]
    public class GetShipInstancesFunctionBase : FunctionMessage
    {
        /// <summary>
        /// A dynamic uint256[] is encoded as an offset word, a length word, then one word per
        /// element. For three ids the calldata is 4 + 32 + 32 + 3 × 32 = 164 bytes, and an empty
        /// list still needs 68 bytes.
        /// </summary>
        [Parameter("uint256[]", "tokenIds", 1)]
        public virtual List<BigInteger> TokenIds { get; set; }
    }

    public class TokenURIOutputDTO : TokenURIOutputDTOBase { }

    /// <summary>
    /// Output DTO for tokenURI's one unnamed return value. The empty name in the Parameter
    /// attribute leaves decoding to position 1 alone.
    /// </summary>
    [FunctionOutput]
    public class TokenURIOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// ReturnValue1 is the property name for the first unnamed output, matching the "" name and
        /// order 1 in its Parameter attribute.
        /// </summary>
        [Parameter("string", "", 1)]
        public virtual string ReturnValue1 { get; set; }
    }
    public class TotalSupplyOutputDTO : TotalSupplyOutputDTOBase { }

    [FunctionOutput]
    public class TotalSupplyOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// uint256 result held in a BigInteger, because values above ulong.MaxValue are valid.
        /// </summary>
        [Parameter("uint256", "", 1)]
        public virtual BigInteger ReturnValue1 { get; set; }
    }
    public class GetShipCountOutputDTO : GetShipCountOutputDTOBase { }

    [FunctionOutput]
    public class GetShipCountOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// Same single-uint256 layout as TotalSupplyOutputDTOBase, but bound to getShipCount's
        /// result.
        /// </summary>
        [Parameter("uint256", "", 1)]
        public virtual BigInteger ReturnValue1 { get; set; }
    }

    public class GetShipsOutputDTO : GetShipsOutputDTOBase { }

    [FunctionOutput]
    public class GetShipsOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// Each of the eleven outputs is a separate dynamic array read from its own position, 1
        /// through 11. Nothing here checks that the lists have equal lengths.
        /// </summary>
        [Parameter("bytes32[]", "name", 1)]
        public virtual List<byte[]> Name { get; set; }
        /// <summary>
        /// uint8 values run 0 to 255, which is exactly byte's range, so each element decodes
        /// without loss.
        /// </summary>
        [Parameter("uint8[]", "faction", 2)]
        public virtual List<byte> Faction { get; set; }
        [Parameter("uint8[]", "subFaction", 3)]
        public virtual List<byte> SubFaction { get; set; }
        [Parameter("uint8[]", "rarity", 4)]
        public virtual List<byte> Rarity { get; set; }
        /// <summary>
        /// uint24 tops out at 16,777,215, which fits easily in uint. The four lists after this one
        /// use the same mapping.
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
        /// uint256 elements need BigInteger; ulong would overflow above 18,446,744,073,709,551,615.
        /// </summary>
        [Parameter("uint256[]", "base_inventory", 10)]
        public virtual List<BigInteger> BaseInventory { get; set; }
        /// <summary>
        /// Last output, order 11. Its position in the returned data follows from that number.
        /// </summary>
        [Parameter("uint256[]", "dailyAllocation", 11)]
        public virtual List<BigInteger> DailyAllocation { get; set; }
    }

    public class GetShipOutputDTO : GetShipOutputDTOBase { }

    /// <summary>
    /// Decodes getShip's ten scalar outputs. They mirror the fields of GetShipsOutputDTOBase
    /// without the name list, since the name is the call's input.
    /// </summary>
    [FunctionOutput]
    public class GetShipOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// Scalar uint8 decoded into a single byte, range 0 to 255.
        /// </summary>
        [Parameter("uint8", "faction", 1)]
        public virtual byte Faction { get; set; }
        [Parameter("uint8", "subFaction", 2)]
        public virtual byte SubFaction { get; set; }
        [Parameter("uint8", "rarity", 3)]
        public virtual byte Rarity { get; set; }
        /// <summary>
        /// uint24 scalar in a uint. Valid values stop at 16,777,215, so the upper byte of the uint
        /// stays zero.
        /// </summary>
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
        /// <summary>
        /// uint256 scalars need BigInteger for the full 256-bit range.
        /// </summary>
        [Parameter("uint256", "base_inventory", 9)]
        public virtual BigInteger BaseInventory { get; set; }
        [Parameter("uint256", "dailyAllocation", 10)]
        public virtual BigInteger DailyAllocation { get; set; }
    }

    public class GetShipInstancesOutputDTO : GetShipInstancesOutputDTOBase { }

    [FunctionOutput]
    public class GetShipInstancesOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// Four parallel-position outputs decoded in order 1 to 4. Each bytes32 element arrives as
        /// a 32-byte array.
        /// </summary>
        [Parameter("bytes32[]", "name", 1)]
        public virtual List<byte[]> Name { get; set; }
        /// <summary>
        /// Skin uses the same bytes32[] encoding as Name, at output position 2.
        /// </summary>
        [Parameter("bytes32[]", "skin", 2)]
        public virtual List<byte[]> Skin { get; set; }
        /// <summary>
        /// uint128 can reach 2^128 - 1, about 3.4 × 10^38, beyond ulong, so elements decode into
        /// BigInteger even though they are narrower than uint256.
        /// </summary>
        [Parameter("uint128[]", "timestamp", 3)]
        public virtual List<BigInteger> Timestamp { get; set; }
        /// <summary>
        /// uint256 elements at position 4, decoded into BigInteger like the other full-width
        /// values.
        /// </summary>
        [Parameter("uint256[]", "totalAllocation", 4)]
        public virtual List<BigInteger> TotalAllocation { get; set; }
    }
}
