/*
 * Typed messages that Nethereum's ABI encoder uses to call the ship factory contract. Each
 * FunctionBase carries a Function attribute with the contract function's name and return type. Its
 * Parameter properties, ordered by position, become the encoded arguments. Each public class is an
 * empty subclass of its Base, and that subclass is what callers instantiate. The deployment base
 * sends creation bytecode in place of a call, and MintDataOutputDTO decodes the two values that
 * mintData returns.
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

namespace Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory.ContractDefinition
{
    /// <summary>
    /// Deployment message for the factory. Nethereum sends its bytecode with no target address, and
    /// the receipt's ContractAddress is the new factory.
    /// </summary>
    public class BelrarenEarlyAccessShipTokenFactoryDeploymentBase : ContractDeploymentMessage
    {
        // Compiled from the stand-in stubs/contracts/BelrarenEarlyAccessShipTokenFactory.sol; run `npm run compile` in stubs/ and paste build/BelrarenEarlyAccessShipTokenFactory.bin again after changing it.
        public static string BYTECODE = "0x608080604052346026575f80546001600160a01b03191633179055610df0908161002b8239f35b5f80fdfe60806040526004361015610011575f80fd5b5f3560e01c80630f5a2a4d14610ae457806313966db514610ac3578063150b7a0214610a525780631b43437f14610a365780631c31f710146109e75780632e40f8c31461093b57806338af3eed146109135780633ccfd60b146108ec57806349da650f1461089057806356189236146108735780635f221bfe1461084b578063715018a6146108175780637f9f6e23146107e55780638da5cb5b146107be57806396877fdd1461062757806397c53a6a146105fd5780639df33a1e146105e2578063a603557b146105ba578063ac4ddd9f14610463578063c0c53b8b14610386578063c889908614610353578063d5abeb011461034e578063e00c0a0f14610333578063e5f4df3014610309578063f2fde38b146102bb5763f528af9214610137575f80fd5b60803660031901126102b75761014b610b00565b60243567ffffffffffffffff81116102b75761016b903690600401610b2c565b919060443567ffffffffffffffff81116102b75761018d903690600401610b2c565b92841515806102ae575b1561027d5784662386f26fc1000002662386f26fc100008104860361020b57340361024c575f5b85811061021f576064355f908152600560205260409020546001600160a01b0316806101e657005b6103e83402903482046103e8143415171561020b57612710610209920490610c2c565b005b634e487b7160e01b5f52601160045260245ffd5b806102466102306001938988610bd2565b35429061023e848a89610bd2565b359086610cbc565b016101be565b60405162461bcd60e51b815260206004820152600960248201526877726f6e672066656560b81b6044820152606490fd5b60405162461bcd60e51b8152602060048201526009602482015268626164206c6973747360b81b6044820152606490fd5b50838514610197565b5f80fd5b346102b75760203660031901126102b7576102d4610b00565b6102e860018060a01b035f54163314610b5d565b5f80546001600160a01b0319166001600160a01b0392909216919091179055005b346102b75760203660031901126102b7576004355f526008602052602060405f2054604051908152f35b346102b7575f3660031901126102b757602060405160328152f35b610ae4565b346102b75760203660031901126102b7576004355f5260066020526040805f206001815491015482519182526020820152f35b346102b75760603660031901126102b75761039f610b00565b6103a7610b16565b6044356001600160a01b03811691908290036102b7576103d160018060a01b035f54163314610b5d565b6003549260ff8460a01c1661042857600180546001600160a01b03199081166001600160a01b039384161790915560028054909116929091169190911790556001600160a81b031990911617600160a01b17600355005b60405162461bcd60e51b8152602060048201526013602482015272185b1c9958591e481a5b9a5d1a585b1a5e9959606a1b6044820152606490fd5b346102b75760203660031901126102b75761047c610b00565b61049060018060a01b035f54163314610b5d565b6003546040516370a0823160e01b81523060048201526001600160a01b0392831692909116602082602481865afa91821561057a575f92610585575b509060446020925f604051958694859363a9059cbb60e01b8552600485015260248401525af190811561057a575f9161053f575b501561050857005b60405162461bcd60e51b815260206004820152600f60248201526e1d1c985b9cd9995c8819985a5b1959608a1b6044820152606490fd5b90506020813d602011610572575b8161055a60209383610bf6565b810103126102b7575180151581036102b75781610500565b3d915061054d565b6040513d5f823e3d90fd5b91506020823d6020116105b2575b816105a060209383610bf6565b810103126102b75790519060446104cc565b3d9150610593565b346102b7575f3660031901126102b7576002546040516001600160a01b039091168152602090f35b346102b7575f3660031901126102b7576020604051605a8152f35b346102b75760203660031901126102b7576004355f526007602052602060405f2054604051908152f35b346102b75760603660031901126102b75760043567ffffffffffffffff81116102b757610658903690600401610b2c565b60243567ffffffffffffffff81116102b757610678903690600401610b2c565b60449291923567ffffffffffffffff81116102b75761069b903690600401610b2c565b91808414806107b5575b6106ae90610b95565b5f5b8481106106b957005b6106c4818689610bd2565b355f52600760205260405f205490811561077b576106e381878a610bd2565b355f52600860205260405f20546107435761073d60019261070583868b610bd2565b35610711848a8d610bd2565b355f52600860205260405f205561072983868b610bd2565b35610735848989610bd2565b359033610cbc565b016106b0565b60405162461bcd60e51b815260206004820152601060248201526f185b1c9958591e481d5c19dc9859195960821b6044820152606490fd5b60405162461bcd60e51b81526020600482015260126024820152713737ba1030903632b3b0b1bc903a37b5b2b760711b6044820152606490fd5b508083146106a5565b346102b7575f3660031901126102b7575f546040516001600160a01b039091168152602090f35b346102b75760203660031901126102b7576004355f526005602052602060018060a01b0360405f205416604051908152f35b346102b7575f3660031901126102b7575f5461083d336001600160a01b03831614610b5d565b6001600160a01b0319165f55005b346102b7575f3660031901126102b7576001546040516001600160a01b039091168152602090f35b346102b7575f3660031901126102b7576020600454604051908152f35b346102b75760403660031901126102b7576108a9610b16565b6108bd60018060a01b035f54163314610b5d565b6004355f90815260056020526040902080546001600160a01b0319166001600160a01b03909216919091179055005b346102b7575f3660031901126102b7576003546102099047906001600160a01b0316610c2c565b346102b7575f3660031901126102b7576003546040516001600160a01b039091168152602090f35b346102b75760403660031901126102b75760043567ffffffffffffffff81116102b75761096c903690600401610b2c565b9060243567ffffffffffffffff81116102b75761098d903690600401610b2c565b6109a460018060a09594951b035f54163314610b5d565b6109af818514610b95565b5f5b8481106109ba57005b806109c86001928487610bd2565b356109d4828887610bd2565b355f52600760205260405f2055016109b1565b346102b75760203660031901126102b757610a00610b00565b610a1460018060a01b035f54163314610b5d565b600380546001600160a01b0319166001600160a01b0392909216919091179055005b346102b7575f3660031901126102b75760206040516127108152f35b346102b75760803660031901126102b757610a6b610b00565b50610a74610b16565b5060643567ffffffffffffffff81116102b757366023820112156102b757806004013567ffffffffffffffff81116102b757369101602401116102b757604051630a85bd0160e11b8152602090f35b346102b7575f3660031901126102b7576020604051662386f26fc100008152f35b346102b7575f3660031901126102b75760206040516103e88152f35b600435906001600160a01b03821682036102b757565b602435906001600160a01b03821682036102b757565b9181601f840112156102b75782359167ffffffffffffffff83116102b7576020808501948460051b0101116102b757565b15610b6457565b60405162461bcd60e51b81526020600482015260096024820152683737ba1037bbb732b960b91b6044820152606490fd5b15610b9c57565b60405162461bcd60e51b815260206004820152600e60248201526d3632b733ba3439903234b33332b960911b6044820152606490fd5b9190811015610be25760051b0190565b634e487b7160e01b5f52603260045260245ffd5b90601f8019910116810190811067ffffffffffffffff821117610c1857604052565b634e487b7160e01b5f52604160045260245ffd5b5f80809381935af13d15610ca9573d67ffffffffffffffff8111610c185760405190610c62601f8201601f191660200183610bf6565b81525f60203d92013e5b15610c7357565b60405162461bcd60e51b815260206004820152600e60248201526d1c185e5b595b9d0819985a5b195960921b6044820152606490fd5b610c6c565b5f19811461020b5760010190565b9092916004546103e8811015610d8057610cd590610cae565b9182600455845f52600660205260405f20610cf08154610cae565b90555f8581526006602052604090206001908101849055546001600160a01b031693843b156102b7575f946fffffffffffffffffffffffffffffffff869260a495604051998a9889976319222cc760e21b895260018060a01b031660048901526024880152604487015260648601521660848401525af1801561057a57610d745750565b5f610d7e91610bf6565b565b60405162461bcd60e51b81526020600482015260126024820152711b585e081cdd5c1c1b1e481c995858da195960721b6044820152606490fdfea2646970667358221220be8a3cfcc6e066588f0efa9a295c6171e3d60305011e66f5f3ec9700695fc6b964736f6c63430008250033";
        /// <summary>
        /// Uses the bytecode above. DeployFactory shows that the deploying account becomes the
        /// owner.
        /// </summary>
        public BelrarenEarlyAccessShipTokenFactoryDeploymentBase() : base(BYTECODE) { }
        /// <summary>
        /// Deploys whatever creation code the caller passes instead of the built-in bytecode.
        /// </summary>
        public BelrarenEarlyAccessShipTokenFactoryDeploymentBase(string byteCode) : base(byteCode) { }
    }

    /// <summary>
    /// Every function name and parameter type below must match the contract exactly, because the
    /// call selector is hashed from that signature.
    /// </summary>
    public class InverseBasisPointFunction : InverseBasisPointFunctionBase { }

    /// <summary>
    /// FixedTerms expects 10000. It is the denominator for referalFee, so 1000 over 10000 is a
    /// tenth.
    /// </summary>
    [Function("inverseBasisPoint", "uint256")]
    public class InverseBasisPointFunctionBase : FunctionMessage
    {
    }

    public class MaxSupplyFunction : MaxSupplyFunctionBase { }

    /// <summary>
    /// FixedTerms expects 1000.
    /// </summary>
    [Function("maxSupply", "uint256")]
    public class MaxSupplyFunctionBase : FunctionMessage
    {
    }

    public class MintFeeFunction : MintFeeFunctionBase { }

    /// <summary>
    /// FixedTerms expects 10^16 wei. Callers multiply it by the number of ships to get AmountToSend
    /// for a mint.
    /// </summary>
    [Function("mintFee", "uint256")]
    public class MintFeeFunctionBase : FunctionMessage
    {
    }

    public class MinLegendaryScoreFunction : MinLegendaryScoreFunctionBase { }

    /// <summary>
    /// FixedTerms expects 90. No other shown code reads it.
    /// </summary>
    [Function("minLegendaryScore", "uint256")]
    public class MinLegendaryScoreFunctionBase : FunctionMessage
    {
    }

    public class MinRareScoreFunction : MinRareScoreFunctionBase { }

    /// <summary>
    /// FixedTerms expects 50. No other shown code reads it.
    /// </summary>
    [Function("minRareScore", "uint256")]
    public class MinRareScoreFunctionBase : FunctionMessage
    {
    }

    public class ReferalFeeFunction : ReferalFeeFunctionBase { }

    /// <summary>
    /// The spelling "referal" is kept because it has to match the contract's function name.
    /// FixedTerms expects 1000, and PaidMintWithReferrer sees the referrer receive a tenth of the
    /// fees sent.
    /// </summary>
    [Function("referalFee", "uint256")]
    public class ReferalFeeFunctionBase : FunctionMessage
    {
    }

    public class BeneficiaryFunction : BeneficiaryFunctionBase { }

    /// <summary>
    /// The address that withdraw and retrieveTokens pay out to, as WithdrawAndRetrieveTokens shows.
    /// Set by initialize and setBeneficiary.
    /// </summary>
    [Function("beneficiary", "address")]
    public class BeneficiaryFunctionBase : FunctionMessage
    {
    }

    public class LegacyMintedAtFunction : LegacyMintedAtFunctionBase { }

    /// <summary>
    /// Getter keyed by a legacy token id. It returns the time stored by setLegacyMintedAt for that
    /// id.
    /// </summary>
    [Function("legacyMintedAt", "uint256")]
    public class LegacyMintedAtFunctionBase : FunctionMessage
    {
        /// <summary>
        /// Despite its name, this is the uint256 input (the legacy token id), not an output.
        /// </summary>
        [Parameter("uint256", "", 1)]
        public virtual BigInteger ReturnValue1 { get; set; }
    }

    public class LegacyShipTokenFunction : LegacyShipTokenFunctionBase { }

    [Function("legacyShipToken", "address")]
    public class LegacyShipTokenFunctionBase : FunctionMessage
    {
    }

    public class LegacySpecialFunction : LegacySpecialFunctionBase { }

    /// <summary>
    /// Takes a legacy token id and returns a bytes32 ship name. After an upgrade it holds the name
    /// used, as LegacyUpgrade checks.
    /// </summary>
    [Function("legacySpecial", "bytes32")]
    public class LegacySpecialFunctionBase : FunctionMessage
    {
        /// <summary>
        /// The legacy token id passed in, despite the name ReturnValue1.
        /// </summary>
        [Parameter("uint256", "", 1)]
        public virtual BigInteger ReturnValue1 { get; set; }
    }

    public class MintDataFunction : MintDataFunctionBase { }

    /// <summary>
    /// Returns two values, so it is decoded through MintDataOutputDTO rather than a single return
    /// type.
    /// </summary>
    [Function("mintData", typeof(MintDataOutputDTO))]
    public class MintDataFunctionBase : FunctionMessage
    {
        /// <summary>
        /// The ship name key. It must be exactly 32 bytes, which is why callers pad names with
        /// Bytes32.
        /// </summary>
        [Parameter("bytes32", "", 1)]
        public virtual byte[] ReturnValue1 { get; set; }
    }

    public class OwnerFunction : OwnerFunctionBase { }

    /// <summary>
    /// Reads the deployer after deployment, the new address after transferOwnership, and the zero
    /// address after renounceOwnership.
    /// </summary>
    [Function("owner", "address")]
    public class OwnerFunctionBase : FunctionMessage
    {
    }

    public class ReferrersFunction : ReferrersFunctionBase { }

    /// <summary>
    /// Maps a bytes32 referrer name to a payout address. Names never registered read back as the
    /// zero address.
    /// </summary>
    [Function("referrers", "address")]
    public class ReferrersFunctionBase : FunctionMessage
    {
        /// <summary>
        /// The padded referrer name being looked up.
        /// </summary>
        [Parameter("bytes32", "", 1)]
        public virtual byte[] ReturnValue1 { get; set; }
    }

    public class RenounceOwnershipFunction : RenounceOwnershipFunctionBase { }

    /// <summary>
    /// Takes no arguments. TransferAndRenounceOwnership shows it must be sent by the current owner.
    /// </summary>
    [Function("renounceOwnership")]
    public class RenounceOwnershipFunctionBase : FunctionMessage
    {
    }

    public class ShipTokenFunction : ShipTokenFunctionBase { }

    /// <summary>
    /// The token contract that initialize stored. Mints and upgrades create their tokens there, as
    /// the Instances reads show.
    /// </summary>
    [Function("shipToken", "address")]
    public class ShipTokenFunctionBase : FunctionMessage
    {
    }

    public class TransferOwnershipFunction : TransferOwnershipFunctionBase { }

    /// <summary>
    /// After this call the previous owner's owner-only calls revert, as setBeneficiary does in
    /// TransferAndRenounceOwnership.
    /// </summary>
    [Function("transferOwnership")]
    public class TransferOwnershipFunctionBase : FunctionMessage
    {
        [Parameter("address", "newOwner", 1)]
        public virtual string NewOwner { get; set; }
    }

    public class InitializeFunction : InitializeFunctionBase { }

    /// <summary>
    /// Sets the three addresses in one call. A second call reverts even with the same arguments.
    /// </summary>
    [Function("initialize")]
    public class InitializeFunctionBase : FunctionMessage
    {
        [Parameter("address", "shipToken", 1)]
        public virtual string ShipToken { get; set; }
        [Parameter("address", "legacyShipToken", 2)]
        public virtual string LegacyShipToken { get; set; }
        [Parameter("address", "beneficiary", 3)]
        public virtual string Beneficiary { get; set; }
    }

    public class GetCurrentTokenIdFunction : GetCurrentTokenIdFunctionBase { }

    /// <summary>
    /// The id of the most recently created token. It is 0 before any mint and 2 after two ships are
    /// minted.
    /// </summary>
    [Function("getCurrentTokenId", "uint256")]
    public class GetCurrentTokenIdFunctionBase : FunctionMessage
    {
    }

    public class SetBeneficiaryFunction : SetBeneficiaryFunctionBase { }

    /// <summary>
    /// Owner-only, as TransferAndRenounceOwnership shows.
    /// </summary>
    [Function("setBeneficiary")]
    public class SetBeneficiaryFunctionBase : FunctionMessage
    {
        [Parameter("address", "beneficiary", 1)]
        public virtual string Beneficiary { get; set; }
    }

    public class SetReferrerFunction : SetReferrerFunctionBase { }

    /// <summary>
    /// Registers or overwrites the address paid for a referrer name.
    /// </summary>
    [Function("setReferrer")]
    public class SetReferrerFunctionBase : FunctionMessage
    {
        [Parameter("bytes32", "referrerName", 1)]
        public virtual byte[] ReferrerName { get; set; }
        [Parameter("address", "referrerAddress", 2)]
        public virtual string ReferrerAddress { get; set; }
    }

    public class SetLegacyMintedAtFunction : SetLegacyMintedAtFunctionBase { }

    /// <summary>
    /// Pairs tokenIds[i] with mintedAt[i], so both lists need the same length. Token ids never set
    /// here cannot be upgraded, as LegacyUpgrade shows.
    /// </summary>
    [Function("setLegacyMintedAt")]
    public class SetLegacyMintedAtFunctionBase : FunctionMessage
    {
        [Parameter("uint256[]", "tokenIds", 1)]
        public virtual List<BigInteger> TokenIds { get; set; }
        [Parameter("uint256[]", "mintedAt", 2)]
        public virtual List<BigInteger> MintedAt { get; set; }
    }

    public class UpgradeFunction : UpgradeFunctionBase { }

    /// <summary>
    /// Three lists matched by index. Each legacy id can be upgraded once, and the new token takes
    /// the legacy minted-at time as its timestamp.
    /// </summary>
    [Function("upgrade")]
    public class UpgradeFunctionBase : FunctionMessage
    {
        [Parameter("uint256[]", "tokenIds", 1)]
        public virtual List<BigInteger> TokenIds { get; set; }
        [Parameter("bytes32[]", "ships", 2)]
        public virtual List<byte[]> Ships { get; set; }
        [Parameter("uint256[]", "skins", 3)]
        public virtual List<BigInteger> Skins { get; set; }
    }

    public class MintFunction : MintFunctionBase { }

    /// <summary>
    /// Ships and skins pair by index. The fee travels as the message's AmountToSend (fee times ship
    /// count), and sending no value makes the call revert.
    /// </summary>
    [Function("mint")]
    public class MintFunctionBase : FunctionMessage
    {
        [Parameter("address", "to", 1)]
        public virtual string To { get; set; }
        [Parameter("bytes32[]", "ships", 2)]
        public virtual List<byte[]> Ships { get; set; }
        [Parameter("uint256[]", "skins", 3)]
        public virtual List<BigInteger> Skins { get; set; }
        /// <summary>
        /// A padded referrer name. An unregistered name, such as "nobody" in the tests, leaves the
        /// whole fee in the factory.
        /// </summary>
        [Parameter("bytes32", "referrer", 4)]
        public virtual byte[] Referrer { get; set; }
    }

    public class WithdrawFunction : WithdrawFunctionBase { }

    /// <summary>
    /// Sends the factory's ether balance to the beneficiary and leaves it at 0, as
    /// WithdrawAndRetrieveTokens checks.
    /// </summary>
    [Function("withdraw")]
    public class WithdrawFunctionBase : FunctionMessage
    {
    }

    public class RetrieveTokensFunction : RetrieveTokensFunctionBase { }

    /// <summary>
    /// Moves the factory's entire balance of the given token contract to the beneficiary.
    /// </summary>
    [Function("retrieveTokens")]
    public class RetrieveTokensFunctionBase : FunctionMessage
    {
        [Parameter("address", "tokenContract", 1)]
        public virtual string TokenContract { get; set; }
    }

    public class OnERC721ReceivedFunction : OnERC721ReceivedFunctionBase { }

    /// <summary>
    /// The contract's parameters have no names, so the generator labelled the four inputs
    /// ReturnValue1 to ReturnValue4. It returns bytes4, and sending it from a plain account
    /// succeeds.
    /// </summary>
    [Function("onERC721Received", "bytes4")]
    public class OnERC721ReceivedFunctionBase : FunctionMessage
    {
        [Parameter("address", "", 1)]
        public virtual string ReturnValue1 { get; set; }
        [Parameter("address", "", 2)]
        public virtual string ReturnValue2 { get; set; }
        [Parameter("uint256", "", 3)]
        public virtual BigInteger ReturnValue3 { get; set; }
        [Parameter("bytes", "", 4)]
        public virtual byte[] ReturnValue4 { get; set; }
    }

    public class MintDataOutputDTO : MintDataOutputDTOBase { }

    /// <summary>
    /// Outputs are decoded by order, so the numbers 1 and 2 must match the order in which mintData
    /// returns them.
    /// </summary>
    [FunctionOutput]
    public class MintDataOutputDTOBase : IFunctionOutputDTO 
    {
        /// <summary>
        /// How many tokens of this ship have been minted. It is 1 after a single mint.
        /// </summary>
        [Parameter("uint256", "minted", 1)]
        public virtual BigInteger Minted { get; set; }
        /// <summary>
        /// The id of the latest token minted for this ship. For example, "Raven" minted second gets
        /// 2.
        /// </summary>
        [Parameter("uint256", "lastTokenId", 2)]
        public virtual BigInteger LastTokenId { get; set; }
    }
}
