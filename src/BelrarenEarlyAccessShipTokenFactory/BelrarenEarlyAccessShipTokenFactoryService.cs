/*
 * Wraps one deployed smart contract for .NET code through Nethereum: static helpers deploy it, and
 * an instance binds a ContractHandler to one contract address and turns each contract function
 * into a C# call. Reads go through QueryAsync, which runs a call against a node without sending a
 * transaction. Writes go through SendRequestAsync, which returns only the transaction hash, or
 * SendRequestAndWaitForReceiptAsync, which waits until the transaction is mined and returns its
 * receipt. Most functions come in two forms: one takes a prebuilt message object, and the other
 * takes plain arguments and copies them into a new message first. Every instance method relies
 * only on the handler set up by the constructor, so a service must be built, or returned by the
 * deploy helper, before any call.
 */
using Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory.ContractDefinition;
using Nethereum.Contracts.ContractHandlers;
using Nethereum.Hex.HexTypes;
using Nethereum.RPC.Eth.DTOs;
using Nethereum.Web3;
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;

namespace Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory
{
    /// <summary>
    /// Holds no state beyond the Web3 reference and the contract handler, both set once in the
    /// constructor, so one instance can serve any number of calls against the same address.
    /// </summary>
    public class BelrarenEarlyAccessShipTokenFactoryService
    {
        /// <summary>
        /// Sends the deployment transaction and resolves only once a receipt is available. When
        /// cancellationTokenSource is null, the wait has no cancellation source, so a transaction
        /// that is never mined keeps the task pending.
        /// </summary>
        public static Task<TransactionReceipt> DeployContractAndWaitForReceiptAsync(Nethereum.Web3.Web3 web3, BelrarenEarlyAccessShipTokenFactoryDeployment belrarenEarlyAccessShipTokenFactoryDeployment, CancellationTokenSource cancellationTokenSource = null)
        {
            return web3.Eth.GetContractDeploymentHandler<BelrarenEarlyAccessShipTokenFactoryDeployment>().SendRequestAndWaitForReceiptAsync(belrarenEarlyAccessShipTokenFactoryDeployment, cancellationTokenSource);
        }

        /// <summary>
        /// Returns the deployment transaction hash as soon as the node accepts it, not the new
        /// contract's address. Get the address from the receipt once the transaction is mined.
        /// </summary>
        public static Task<string> DeployContractAsync(Nethereum.Web3.Web3 web3, BelrarenEarlyAccessShipTokenFactoryDeployment belrarenEarlyAccessShipTokenFactoryDeployment)
        {
            return web3.Eth.GetContractDeploymentHandler<BelrarenEarlyAccessShipTokenFactoryDeployment>().SendRequestAsync(belrarenEarlyAccessShipTokenFactoryDeployment);
        }

        /// <summary>
        /// Builds a service for the freshly deployed contract in one step. It awaits the receipt
        /// first because ContractAddress is only known after mining.
        /// </summary>
        public static async Task<BelrarenEarlyAccessShipTokenFactoryService> DeployContractAndGetServiceAsync(Nethereum.Web3.Web3 web3, BelrarenEarlyAccessShipTokenFactoryDeployment belrarenEarlyAccessShipTokenFactoryDeployment, CancellationTokenSource cancellationTokenSource = null)
        {
            var receipt = await DeployContractAndWaitForReceiptAsync(web3, belrarenEarlyAccessShipTokenFactoryDeployment, cancellationTokenSource);
            // The receipt's ContractAddress is handed straight to the constructor without checking
            // it. A receipt without an address would bind the service to that value as is.
            return new BelrarenEarlyAccessShipTokenFactoryService(web3, receipt.ContractAddress);
        }

        /// <summary>
        /// Kept for subclasses. Every call shown here goes through ContractHandler instead.
        /// </summary>
        protected Nethereum.Web3.IWeb3 Web3{ get; }

        /// <summary>
        /// Public so callers can reach contract functions or events that have no dedicated wrapper
        /// below. It is fixed to the address given at construction.
        /// </summary>
        public ContractHandler ContractHandler { get; }

        /// <summary>
        /// Accepts the concrete Web3 class. It does the same work as the IWeb3 overload and exists
        /// so callers holding either type can build a service.
        /// </summary>
        public BelrarenEarlyAccessShipTokenFactoryService(Nethereum.Web3.Web3 web3, string contractAddress)
        {
            Web3 = web3;
            // The handler carries the address and the node connection. Every query and transaction
            // method in this class goes through it.
            ContractHandler = web3.Eth.GetContractHandler(contractAddress);
        }

        /// <summary>
        /// Same as the Web3 overload, but takes the interface, so a substitute IWeb3 can be
        /// supplied.
        /// </summary>
        public BelrarenEarlyAccessShipTokenFactoryService(Nethereum.Web3.IWeb3 web3, string contractAddress)
        {
            Web3 = web3;
            ContractHandler = web3.Eth.GetContractHandler(contractAddress);
        }

        /// <summary>
        /// Reads the contract's inverseBasisPoint value as a BigInteger. A BlockParameter chooses
        /// which block's state is read. When it is left null, the handler's default block is used.
        /// </summary>
        public Task<BigInteger> InverseBasisPointQueryAsync(InverseBasisPointFunction inverseBasisPointFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<InverseBasisPointFunction, BigInteger>(inverseBasisPointFunction, blockParameter);
        }

        /// <summary>
        /// Needs no arguments. It passes null instead of a message, and only the block parameter
        /// changes what is read.
        /// </summary>
        public Task<BigInteger> InverseBasisPointQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<InverseBasisPointFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Returns maxSupply as stored on chain at the chosen block. A cap read here can be out of
        /// date by the time a mint transaction is mined.
        /// </summary>
        public Task<BigInteger> MaxSupplyQueryAsync(MaxSupplyFunction maxSupplyFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MaxSupplyFunction, BigInteger>(maxSupplyFunction, blockParameter);
        }

        public Task<BigInteger> MaxSupplyQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MaxSupplyFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Reads the mintFee value. The result is a raw on-chain integer in whatever unit the
        /// contract stores, and nothing here converts it.
        /// </summary>
        public Task<BigInteger> MintFeeQueryAsync(MintFeeFunction mintFeeFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MintFeeFunction, BigInteger>(mintFeeFunction, blockParameter);
        }

        public Task<BigInteger> MintFeeQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MintFeeFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Reads minLegendaryScore at the given block. Like the other integer getters, it decodes
        /// to BigInteger, so values beyond 64 bits are not truncated.
        /// </summary>
        public Task<BigInteger> MinLegendaryScoreQueryAsync(MinLegendaryScoreFunction minLegendaryScoreFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MinLegendaryScoreFunction, BigInteger>(minLegendaryScoreFunction, blockParameter);
        }

        public Task<BigInteger> MinLegendaryScoreQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MinLegendaryScoreFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Reads minRareScore. It pairs with MinLegendaryScoreQueryAsync, and both read the same
        /// block when given the same BlockParameter.
        /// </summary>
        public Task<BigInteger> MinRareScoreQueryAsync(MinRareScoreFunction minRareScoreFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MinRareScoreFunction, BigInteger>(minRareScoreFunction, blockParameter);
        }

        public Task<BigInteger> MinRareScoreQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<MinRareScoreFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Reads referalFee, spelled as the contract function is named. The name must match the ABI
        /// definition on ReferalFeeFunction, so it should not be renamed there.
        /// </summary>
        public Task<BigInteger> ReferalFeeQueryAsync(ReferalFeeFunction referalFeeFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<ReferalFeeFunction, BigInteger>(referalFeeFunction, blockParameter);
        }

        public Task<BigInteger> ReferalFeeQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<ReferalFeeFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Returns the beneficiary address as a string. SetBeneficiaryRequestAsync changes it, and
        /// a read at a block before that transaction is mined still shows the old address.
        /// </summary>
        public Task<string> BeneficiaryQueryAsync(BeneficiaryFunction beneficiaryFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<BeneficiaryFunction, string>(beneficiaryFunction, blockParameter);
        }

        public Task<string> BeneficiaryQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<BeneficiaryFunction, string>(null, blockParameter);
        }

        /// <summary>
        /// Takes a prebuilt LegacyMintedAtFunction whose ReturnValue1 holds the single integer
        /// argument.
        /// </summary>
        public Task<BigInteger> LegacyMintedAtQueryAsync(LegacyMintedAtFunction legacyMintedAtFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<LegacyMintedAtFunction, BigInteger>(legacyMintedAtFunction, blockParameter);
        }

        /// <summary>
        /// The argument is copied into ReturnValue1, the message's only input field, before
        /// querying. For example, passing 7 queries legacyMintedAt with 7 as its argument.
        /// </summary>
        public Task<BigInteger> LegacyMintedAtQueryAsync(BigInteger returnValue1, BlockParameter blockParameter = null)
        {
            var legacyMintedAtFunction = new LegacyMintedAtFunction();
            legacyMintedAtFunction.ReturnValue1 = returnValue1;
            
            return ContractHandler.QueryAsync<LegacyMintedAtFunction, BigInteger>(legacyMintedAtFunction, blockParameter);
        }

        /// <summary>
        /// Returns the address stored as legacyShipToken, which InitializeRequestAsync sets.
        /// </summary>
        public Task<string> LegacyShipTokenQueryAsync(LegacyShipTokenFunction legacyShipTokenFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<LegacyShipTokenFunction, string>(legacyShipTokenFunction, blockParameter);
        }

        public Task<string> LegacyShipTokenQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<LegacyShipTokenFunction, string>(null, blockParameter);
        }

        /// <summary>
        /// Returns raw bytes. The caller decodes them, because the wrapper applies no further
        /// interpretation.
        /// </summary>
        public Task<byte[]> LegacySpecialQueryAsync(LegacySpecialFunction legacySpecialFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<LegacySpecialFunction, byte[]>(legacySpecialFunction, blockParameter);
        }

        /// <summary>
        /// Copies the integer into ReturnValue1 and queries with it, the same pattern as
        /// LegacyMintedAtQueryAsync.
        /// </summary>
        public Task<byte[]> LegacySpecialQueryAsync(BigInteger returnValue1, BlockParameter blockParameter = null)
        {
            var legacySpecialFunction = new LegacySpecialFunction();
            legacySpecialFunction.ReturnValue1 = returnValue1;
            
            return ContractHandler.QueryAsync<LegacySpecialFunction, byte[]>(legacySpecialFunction, blockParameter);
        }

        /// <summary>
        /// Uses QueryDeserializingToObjectAsync, not QueryAsync, because the function returns
        /// several values that Nethereum maps into the fields of MintDataOutputDTO.
        /// </summary>
        public Task<MintDataOutputDTO> MintDataQueryAsync(MintDataFunction mintDataFunction, BlockParameter blockParameter = null)
        {
            // The output DTO's attribute order must match the function's return order, or the
            // fields are filled from the wrong slots.
            return ContractHandler.QueryDeserializingToObjectAsync<MintDataFunction, MintDataOutputDTO>(mintDataFunction, blockParameter);
        }

        /// <summary>
        /// The lookup key is a byte array put into ReturnValue1. Its length must fit the ABI type
        /// declared on MintDataFunction for encoding to succeed.
        /// </summary>
        public Task<MintDataOutputDTO> MintDataQueryAsync(byte[] returnValue1, BlockParameter blockParameter = null)
        {
            var mintDataFunction = new MintDataFunction();
            mintDataFunction.ReturnValue1 = returnValue1;
            
            return ContractHandler.QueryDeserializingToObjectAsync<MintDataFunction, MintDataOutputDTO>(mintDataFunction, blockParameter);
        }

        /// <summary>
        /// Returns the owner address. Functions that check ownership revert for any other sender,
        /// so comparing this value with the sending account can catch a failure before a
        /// transaction is sent.
        /// </summary>
        public Task<string> OwnerQueryAsync(OwnerFunction ownerFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<OwnerFunction, string>(ownerFunction, blockParameter);
        }

        public Task<string> OwnerQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<OwnerFunction, string>(null, blockParameter);
        }

        /// <summary>
        /// Looks up a referrer address by a byte-array key. SetReferrerRequestAsync writes the same
        /// mapping.
        /// </summary>
        public Task<string> ReferrersQueryAsync(ReferrersFunction referrersFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<ReferrersFunction, string>(referrersFunction, blockParameter);
        }

        /// <summary>
        /// Builds the message from the key, then queries it. An empty or unset key decodes to
        /// whatever the contract returns for a missing entry, and nothing here treats that case
        /// specially.
        /// </summary>
        public Task<string> ReferrersQueryAsync(byte[] returnValue1, BlockParameter blockParameter = null)
        {
            var referrersFunction = new ReferrersFunction();
            referrersFunction.ReturnValue1 = returnValue1;
            
            return ContractHandler.QueryAsync<ReferrersFunction, string>(referrersFunction, blockParameter);
        }

        /// <summary>
        /// Sends renounceOwnership and returns only the transaction hash. Whether it succeeded is
        /// known only from the receipt.
        /// </summary>
        public Task<string> RenounceOwnershipRequestAsync(RenounceOwnershipFunction renounceOwnershipFunction)
        {
            return ContractHandler.SendRequestAsync(renounceOwnershipFunction);
        }

        /// <summary>
        /// Uses the generic SendRequestAsync&lt;T&gt;() overload because the function takes no
        /// arguments.
        /// </summary>
        public Task<string> RenounceOwnershipRequestAsync()
        {
            return ContractHandler.SendRequestAsync<RenounceOwnershipFunction>();
        }

        /// <summary>
        /// Waits for the mined receipt, so the caller can read its status before relying on
        /// ownership having been given up.
        /// </summary>
        public Task<TransactionReceipt> RenounceOwnershipRequestAndWaitForReceiptAsync(RenounceOwnershipFunction renounceOwnershipFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(renounceOwnershipFunction, cancellationToken);
        }

        /// <summary>
        /// Passes null as the message. That works only because renounceOwnership takes no inputs.
        /// </summary>
        public Task<TransactionReceipt> RenounceOwnershipRequestAndWaitForReceiptAsync(CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync<RenounceOwnershipFunction>(null, cancellationToken);
        }

        /// <summary>
        /// Returns the shipToken address set through initialize.
        /// </summary>
        public Task<string> ShipTokenQueryAsync(ShipTokenFunction shipTokenFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<ShipTokenFunction, string>(shipTokenFunction, blockParameter);
        }

        public Task<string> ShipTokenQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<ShipTokenFunction, string>(null, blockParameter);
        }

        /// <summary>
        /// Sends a prebuilt TransferOwnershipFunction. Its NewOwner must already be set.
        /// </summary>
        public Task<string> TransferOwnershipRequestAsync(TransferOwnershipFunction transferOwnershipFunction)
        {
            return ContractHandler.SendRequestAsync(transferOwnershipFunction);
        }

        /// <summary>
        /// Like the hash-only variant, but resolves with the receipt once the transfer is mined.
        /// </summary>
        public Task<TransactionReceipt> TransferOwnershipRequestAndWaitForReceiptAsync(TransferOwnershipFunction transferOwnershipFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(transferOwnershipFunction, cancellationToken);
        }

        /// <summary>
        /// Copies newOwner into the message. The address string is encoded as given, with no format
        /// check here, so a malformed address fails at encoding or on chain.
        /// </summary>
        public Task<string> TransferOwnershipRequestAsync(string newOwner)
        {
            var transferOwnershipFunction = new TransferOwnershipFunction();
            transferOwnershipFunction.NewOwner = newOwner;
            
             return ContractHandler.SendRequestAsync(transferOwnershipFunction);
        }

        /// <summary>
        /// Builds the same message as TransferOwnershipRequestAsync(string), then waits for the
        /// receipt. A null cancellation source means an unbounded wait.
        /// </summary>
        public Task<TransactionReceipt> TransferOwnershipRequestAndWaitForReceiptAsync(string newOwner, CancellationTokenSource cancellationToken = null)
        {
            var transferOwnershipFunction = new TransferOwnershipFunction();
            transferOwnershipFunction.NewOwner = newOwner;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(transferOwnershipFunction, cancellationToken);
        }

        /// <summary>
        /// Sends initialize with a caller-built message. The three addresses it sets are what
        /// ShipTokenQueryAsync, LegacyShipTokenQueryAsync and BeneficiaryQueryAsync later return.
        /// </summary>
        public Task<string> InitializeRequestAsync(InitializeFunction initializeFunction)
        {
            return ContractHandler.SendRequestAsync(initializeFunction);
        }

        public Task<TransactionReceipt> InitializeRequestAndWaitForReceiptAsync(InitializeFunction initializeFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(initializeFunction, cancellationToken);
        }

        /// <summary>
        /// Sets ShipToken, LegacyShipToken and Beneficiary in that field order. Each field's
        /// parameter attribute, not this assignment order, decides the encoded argument order.
        /// </summary>
        public Task<string> InitializeRequestAsync(string shipToken, string legacyShipToken, string beneficiary)
        {
            var initializeFunction = new InitializeFunction();
            initializeFunction.ShipToken = shipToken;
            initializeFunction.LegacyShipToken = legacyShipToken;
            initializeFunction.Beneficiary = beneficiary;
            
             return ContractHandler.SendRequestAsync(initializeFunction);
        }

        /// <summary>
        /// Same message as the string overload, but waits for the mined receipt before returning.
        /// </summary>
        public Task<TransactionReceipt> InitializeRequestAndWaitForReceiptAsync(string shipToken, string legacyShipToken, string beneficiary, CancellationTokenSource cancellationToken = null)
        {
            var initializeFunction = new InitializeFunction();
            initializeFunction.ShipToken = shipToken;
            initializeFunction.LegacyShipToken = legacyShipToken;
            initializeFunction.Beneficiary = beneficiary;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(initializeFunction, cancellationToken);
        }

        /// <summary>
        /// Reads the current token id counter from the contract at the chosen block.
        /// </summary>
        public Task<BigInteger> GetCurrentTokenIdQueryAsync(GetCurrentTokenIdFunction getCurrentTokenIdFunction, BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<GetCurrentTokenIdFunction, BigInteger>(getCurrentTokenIdFunction, blockParameter);
        }

        public Task<BigInteger> GetCurrentTokenIdQueryAsync(BlockParameter blockParameter = null)
        {
            return ContractHandler.QueryAsync<GetCurrentTokenIdFunction, BigInteger>(null, blockParameter);
        }

        /// <summary>
        /// Sends setBeneficiary with a prebuilt message and returns the hash immediately.
        /// </summary>
        public Task<string> SetBeneficiaryRequestAsync(SetBeneficiaryFunction setBeneficiaryFunction)
        {
            return ContractHandler.SendRequestAsync(setBeneficiaryFunction);
        }

        public Task<TransactionReceipt> SetBeneficiaryRequestAndWaitForReceiptAsync(SetBeneficiaryFunction setBeneficiaryFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(setBeneficiaryFunction, cancellationToken);
        }

        /// <summary>
        /// Wraps the address into a SetBeneficiaryFunction before sending. BeneficiaryQueryAsync
        /// shows the new value only after this transaction is mined.
        /// </summary>
        public Task<string> SetBeneficiaryRequestAsync(string beneficiary)
        {
            var setBeneficiaryFunction = new SetBeneficiaryFunction();
            setBeneficiaryFunction.Beneficiary = beneficiary;
            
             return ContractHandler.SendRequestAsync(setBeneficiaryFunction);
        }

        public Task<TransactionReceipt> SetBeneficiaryRequestAndWaitForReceiptAsync(string beneficiary, CancellationTokenSource cancellationToken = null)
        {
            var setBeneficiaryFunction = new SetBeneficiaryFunction();
            setBeneficiaryFunction.Beneficiary = beneficiary;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(setBeneficiaryFunction, cancellationToken);
        }

        /// <summary>
        /// Sends setReferrer with a prebuilt message holding both the name key and the address.
        /// </summary>
        public Task<string> SetReferrerRequestAsync(SetReferrerFunction setReferrerFunction)
        {
            return ContractHandler.SendRequestAsync(setReferrerFunction);
        }

        public Task<TransactionReceipt> SetReferrerRequestAndWaitForReceiptAsync(SetReferrerFunction setReferrerFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(setReferrerFunction, cancellationToken);
        }

        /// <summary>
        /// The byte-array name is the same key ReferrersQueryAsync reads, so the bytes must match
        /// exactly for a later lookup to find this address.
        /// </summary>
        public Task<string> SetReferrerRequestAsync(byte[] referrerName, string referrerAddress)
        {
            var setReferrerFunction = new SetReferrerFunction();
            setReferrerFunction.ReferrerName = referrerName;
            setReferrerFunction.ReferrerAddress = referrerAddress;
            
             return ContractHandler.SendRequestAsync(setReferrerFunction);
        }

        public Task<TransactionReceipt> SetReferrerRequestAndWaitForReceiptAsync(byte[] referrerName, string referrerAddress, CancellationTokenSource cancellationToken = null)
        {
            var setReferrerFunction = new SetReferrerFunction();
            setReferrerFunction.ReferrerName = referrerName;
            setReferrerFunction.ReferrerAddress = referrerAddress;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(setReferrerFunction, cancellationToken);
        }

        /// <summary>
        /// Sends setLegacyMintedAt with caller-built lists.
        /// </summary>
        public Task<string> SetLegacyMintedAtRequestAsync(SetLegacyMintedAtFunction setLegacyMintedAtFunction)
        {
            return ContractHandler.SendRequestAsync(setLegacyMintedAtFunction);
        }

        public Task<TransactionReceipt> SetLegacyMintedAtRequestAndWaitForReceiptAsync(SetLegacyMintedAtFunction setLegacyMintedAtFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(setLegacyMintedAtFunction, cancellationToken);
        }

        /// <summary>
        /// Puts both lists into the message as they are. Nothing here compares their lengths, so
        /// any length rule is left to the contract, and a mismatch surfaces only as a reverted or
        /// failed transaction.
        /// </summary>
        public Task<string> SetLegacyMintedAtRequestAsync(List<BigInteger> tokenIds, List<BigInteger> mintedAt)
        {
            var setLegacyMintedAtFunction = new SetLegacyMintedAtFunction();
            setLegacyMintedAtFunction.TokenIds = tokenIds;
            setLegacyMintedAtFunction.MintedAt = mintedAt;
            
             return ContractHandler.SendRequestAsync(setLegacyMintedAtFunction);
        }

        public Task<TransactionReceipt> SetLegacyMintedAtRequestAndWaitForReceiptAsync(List<BigInteger> tokenIds, List<BigInteger> mintedAt, CancellationTokenSource cancellationToken = null)
        {
            var setLegacyMintedAtFunction = new SetLegacyMintedAtFunction();
            setLegacyMintedAtFunction.TokenIds = tokenIds;
            setLegacyMintedAtFunction.MintedAt = mintedAt;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(setLegacyMintedAtFunction, cancellationToken);
        }

        /// <summary>
        /// Sends upgrade with a prebuilt message carrying token ids, ships and skins.
        /// </summary>
        public Task<string> UpgradeRequestAsync(UpgradeFunction upgradeFunction)
        {
            return ContractHandler.SendRequestAsync(upgradeFunction);
        }

        public Task<TransactionReceipt> UpgradeRequestAndWaitForReceiptAsync(UpgradeFunction upgradeFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(upgradeFunction, cancellationToken);
        }

        /// <summary>
        /// Copies the three lists into the message unchanged. Each ships entry is a byte array, and
        /// its size must fit the element type declared on UpgradeFunction or encoding fails before
        /// anything is sent.
        /// </summary>
        public Task<string> UpgradeRequestAsync(List<BigInteger> tokenIds, List<byte[]> ships, List<BigInteger> skins)
        {
            var upgradeFunction = new UpgradeFunction();
            upgradeFunction.TokenIds = tokenIds;
            upgradeFunction.Ships = ships;
            upgradeFunction.Skins = skins;
            
             return ContractHandler.SendRequestAsync(upgradeFunction);
        }

        public Task<TransactionReceipt> UpgradeRequestAndWaitForReceiptAsync(List<BigInteger> tokenIds, List<byte[]> ships, List<BigInteger> skins, CancellationTokenSource cancellationToken = null)
        {
            var upgradeFunction = new UpgradeFunction();
            upgradeFunction.TokenIds = tokenIds;
            upgradeFunction.Ships = ships;
            upgradeFunction.Skins = skins;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(upgradeFunction, cancellationToken);
        }

        /// <summary>
        /// Sends mint with a prebuilt message. Any payment the contract expects must be set on the
        /// message itself, because this wrapper adds nothing to it.
        /// </summary>
        public Task<string> MintRequestAsync(MintFunction mintFunction)
        {
            return ContractHandler.SendRequestAsync(mintFunction);
        }

        public Task<TransactionReceipt> MintRequestAndWaitForReceiptAsync(MintFunction mintFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(mintFunction, cancellationToken);
        }

        /// <summary>
        /// Builds the mint message from recipient, ships, skins and a referrer key. It sets no
        /// AmountToSend, so the transaction carries whatever value the new MintFunction starts
        /// with.
        /// </summary>
        public Task<string> MintRequestAsync(string to, List<byte[]> ships, List<BigInteger> skins, byte[] referrer)
        {
            var mintFunction = new MintFunction();
            mintFunction.To = to;
            mintFunction.Ships = ships;
            mintFunction.Skins = skins;
            mintFunction.Referrer = referrer;
            
             return ContractHandler.SendRequestAsync(mintFunction);
        }

        /// <summary>
        /// Same as MintRequestAsync with arguments, but resolves with the receipt. Receipt logs are
        /// where any events emitted by the mint can be decoded.
        /// </summary>
        public Task<TransactionReceipt> MintRequestAndWaitForReceiptAsync(string to, List<byte[]> ships, List<BigInteger> skins, byte[] referrer, CancellationTokenSource cancellationToken = null)
        {
            var mintFunction = new MintFunction();
            mintFunction.To = to;
            mintFunction.Ships = ships;
            mintFunction.Skins = skins;
            mintFunction.Referrer = referrer;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(mintFunction, cancellationToken);
        }

        /// <summary>
        /// Sends withdraw with a prebuilt message and returns the transaction hash.
        /// </summary>
        public Task<string> WithdrawRequestAsync(WithdrawFunction withdrawFunction)
        {
            return ContractHandler.SendRequestAsync(withdrawFunction);
        }

        /// <summary>
        /// Takes no arguments, so it uses the generic SendRequestAsync&lt;T&gt;() form.
        /// </summary>
        public Task<string> WithdrawRequestAsync()
        {
            return ContractHandler.SendRequestAsync<WithdrawFunction>();
        }

        public Task<TransactionReceipt> WithdrawRequestAndWaitForReceiptAsync(WithdrawFunction withdrawFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(withdrawFunction, cancellationToken);
        }

        /// <summary>
        /// Passes null for the message, like the other no-argument send-and-wait wrappers, and
        /// waits for the receipt.
        /// </summary>
        public Task<TransactionReceipt> WithdrawRequestAndWaitForReceiptAsync(CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync<WithdrawFunction>(null, cancellationToken);
        }

        /// <summary>
        /// Sends retrieveTokens with a prebuilt message naming the token contract.
        /// </summary>
        public Task<string> RetrieveTokensRequestAsync(RetrieveTokensFunction retrieveTokensFunction)
        {
            return ContractHandler.SendRequestAsync(retrieveTokensFunction);
        }

        public Task<TransactionReceipt> RetrieveTokensRequestAndWaitForReceiptAsync(RetrieveTokensFunction retrieveTokensFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(retrieveTokensFunction, cancellationToken);
        }

        /// <summary>
        /// Copies the token contract address into the message before sending.
        /// </summary>
        public Task<string> RetrieveTokensRequestAsync(string tokenContract)
        {
            var retrieveTokensFunction = new RetrieveTokensFunction();
            retrieveTokensFunction.TokenContract = tokenContract;
            
             return ContractHandler.SendRequestAsync(retrieveTokensFunction);
        }

        public Task<TransactionReceipt> RetrieveTokensRequestAndWaitForReceiptAsync(string tokenContract, CancellationTokenSource cancellationToken = null)
        {
            var retrieveTokensFunction = new RetrieveTokensFunction();
            retrieveTokensFunction.TokenContract = tokenContract;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(retrieveTokensFunction, cancellationToken);
        }

        /// <summary>
        /// Exposes the contract's onERC721Received hook as a transaction. Calling it from here
        /// sends a real transaction rather than a read.
        /// </summary>
        public Task<string> OnERC721ReceivedRequestAsync(OnERC721ReceivedFunction onERC721ReceivedFunction)
        {
            return ContractHandler.SendRequestAsync(onERC721ReceivedFunction);
        }

        public Task<TransactionReceipt> OnERC721ReceivedRequestAndWaitForReceiptAsync(OnERC721ReceivedFunction onERC721ReceivedFunction, CancellationTokenSource cancellationToken = null)
        {
            return ContractHandler.SendRequestAndWaitForReceiptAsync(onERC721ReceivedFunction, cancellationToken);
        }

        /// <summary>
        /// The four arguments go into ReturnValue1 to ReturnValue4 in order, matching the hook's
        /// four inputs: two addresses, an integer and a byte array.
        /// </summary>
        public Task<string> OnERC721ReceivedRequestAsync(string returnValue1, string returnValue2, BigInteger returnValue3, byte[] returnValue4)
        {
            var onERC721ReceivedFunction = new OnERC721ReceivedFunction();
            onERC721ReceivedFunction.ReturnValue1 = returnValue1;
            onERC721ReceivedFunction.ReturnValue2 = returnValue2;
            onERC721ReceivedFunction.ReturnValue3 = returnValue3;
            onERC721ReceivedFunction.ReturnValue4 = returnValue4;
            
             return ContractHandler.SendRequestAsync(onERC721ReceivedFunction);
        }

        /// <summary>
        /// Builds the same four-field message as above and waits for the mined receipt.
        /// </summary>
        public Task<TransactionReceipt> OnERC721ReceivedRequestAndWaitForReceiptAsync(string returnValue1, string returnValue2, BigInteger returnValue3, byte[] returnValue4, CancellationTokenSource cancellationToken = null)
        {
            var onERC721ReceivedFunction = new OnERC721ReceivedFunction();
            onERC721ReceivedFunction.ReturnValue1 = returnValue1;
            onERC721ReceivedFunction.ReturnValue2 = returnValue2;
            onERC721ReceivedFunction.ReturnValue3 = returnValue3;
            onERC721ReceivedFunction.ReturnValue4 = returnValue4;
            
             return ContractHandler.SendRequestAndWaitForReceiptAsync(onERC721ReceivedFunction, cancellationToken);
        }
    }
}
