/*
 * Integration tests that deploy fresh factory and ship token contracts on a local JSON-RPC chain
 * and drive them through the generated service and typed messages. Each test deploys its own
 * contracts, so token ids and counters start from zero. The chain and its funded accounts are
 * shared, however, so ether checks compare before and after balances instead of absolute values.
 * Every test except one signs with the first key; the second key only takes over ownership.
 * Reverts are checked by expecting SmartContractRevertException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;
using Belraren.NethereumContracts.BelrarenEarlyAccessShipToken.ContractDefinition;
using Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory;
using Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory.ContractDefinition;
using Nethereum.ABI.FunctionEncoding;
using Nethereum.Contracts;
using Nethereum.RPC.Eth.DTOs;
using Nethereum.Web3;
using Nethereum.Web3.Accounts;
using Xunit;

namespace Belraren.NethereumContracts.Tests
{
    // Runs against the local chain of stubs/ (started by .ci/run), with ganache's deterministic accounts.
    public class ContractTests
    {
        static readonly string Url = Environment.GetEnvironmentVariable("ETH_RPC_URL") ?? "http://127.0.0.1:8545";
        /// <summary>
        /// Web3For selects the signer by index into this array. Index 0 backs the shared `web3`
        /// field, and index 1 is used only for the ownership handover.
        /// </summary>
        static readonly string[] Keys =
        {
            "0x4f3edf983ac636a65a842ce7c78d9aa706d3b113bce9c46f30d7d21715b23b1d",
            "0x6cbed15c793ce57650b9877cf6fa156fbef513c4e6134f022a85b1ffdd59b2a1",
        };
        /// <summary>
        /// What owner and unregistered referrers read back as.
        /// </summary>
        const string Zero = "0x0000000000000000000000000000000000000000";
        /// <summary>
        /// These addresses never sign here. They only receive funds or are stored in the factory,
        /// so their balances change only through the contracts under test.
        /// </summary>
        const string Legacy = "0x22d491Bde2303f2f43325b2108D26f1eAbA1e32b";
        const string Beneficiary = "0xE11BA2b4D45Eaed5996Cd0823791E0C93114882d";
        const string Referrer = "0xd03ea8624C8C5987235048901fB614fDcA89b117";
        const string Receiver = "0x95cED938F7991cd0dFcb48F0a06a40FA1aF46EBC";

        /// <summary>
        /// Creates a separate signer, so calls through it come from a different sender than `web3`.
        /// </summary>
        static Web3 Web3For(int account) => new Web3(new Account(Keys[account], 1337), Url);

        readonly Web3 web3 = Web3For(0);
        string Me => web3.TransactionManager.Account.Address;

        static byte[] Bytes32(string text)
        {
            var bytes = new byte[32];
            Encoding.UTF8.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        static string Text(byte[] bytes) => Encoding.UTF8.GetString(bytes).TrimEnd('\0');

        /// <summary>
        /// Compares addresses without regard to case, because checksummed and lowercase forms of
        /// one address differ only in letter case.
        /// </summary>
        static void SameAddress(string expected, string actual) => Assert.Equal(expected, actual, ignoreCase: true);

        // A revert surfaces when Nethereum estimates the gas, before anything is sent.
        static Task Refused(Func<Task<TransactionReceipt>> send) => Assert.ThrowsAsync<SmartContractRevertException>(send);

        /// <summary>
        /// Unwraps the wei value. If the RPC call fails, reading t.Result rethrows the error
        /// wrapped in an AggregateException.
        /// </summary>
        Task<BigInteger> Balance(string address) => web3.Eth.GetBalance.SendRequestAsync(address).ContinueWith(t => t.Result.Value);

        async Task<string> DeployToken() =>
            (await web3.Eth.GetContractDeploymentHandler<BelrarenEarlyAccessShipTokenDeployment>()
                .SendRequestAndWaitForReceiptAsync(new BelrarenEarlyAccessShipTokenDeployment())).ContractAddress;

        /// <summary>
        /// A factory initialized with a new token, the Legacy address and Beneficiary. Tests that
        /// mint or upgrade start here.
        /// </summary>
        async Task<(BelrarenEarlyAccessShipTokenFactoryService factory, string token)> DeployInitialized()
        {
            var token = await DeployToken();
            var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            await factory.InitializeRequestAndWaitForReceiptAsync(token, Legacy, Beneficiary);
            return (factory, token);
        }

        /// <summary>
        /// Skins start at 5, so they cannot be confused with positions. Two ships get skins 5 and
        /// 6, and the value sent is fee times ship count.
        /// </summary>
        async Task<TransactionReceipt> PaidMint(BelrarenEarlyAccessShipTokenFactoryService factory, string to, string[] ships, byte[] referrer)
        {
            var fee = await factory.MintFeeQueryAsync();
            return await factory.MintRequestAndWaitForReceiptAsync(new MintFunction
            {
                To = to,
                Ships = ships.Select(Bytes32).ToList(),
                Skins = ships.Select((_, i) => new BigInteger(i + 5)).ToList(),
                Referrer = referrer,
                AmountToSend = fee * ships.Length,
            });
        }

        /// <summary>
        /// Reads a batch of token instances from the token contract in one call. The returned
        /// arrays follow the order of the ids.
        /// </summary>
        Task<GetShipInstancesOutputDTO> Instances(string token, params int[] ids) =>
            web3.Eth.GetContractQueryHandler<GetShipInstancesFunction>().QueryDeserializingToObjectAsync<GetShipInstancesOutputDTO>(
                new GetShipInstancesFunction { TokenIds = ids.Select(i => new BigInteger(i)).ToList() }, token);

        [Fact]
        public async Task DeployFactory()
        {
            var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            // The deploying account becomes the owner.
            SameAddress(Me, await factory.OwnerQueryAsync());

            // DeployContractAsync returns only a transaction hash, so the receipt is fetched to
            // learn the address. A second deployment lands at a different address.
            var hash = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            var receipt = await web3.Eth.Transactions.GetTransactionReceipt.SendRequestAsync(hash);
            Assert.NotEqual(factory.ContractHandler.ContractAddress, receipt.ContractAddress);

            // A service built from the IWeb3 interface reads the same contract as one built from
            // the concrete type.
            var viaInterface = new BelrarenEarlyAccessShipTokenFactoryService((IWeb3)web3, receipt.ContractAddress);
            SameAddress(Me, await viaInterface.OwnerQueryAsync());
        }

        [Fact]
        public async Task FixedTerms()
        {
            var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            Assert.Equal(10000, await factory.InverseBasisPointQueryAsync());
            Assert.Equal(1000, await factory.MaxSupplyQueryAsync());
            // 10^16 wei is the fee for each ship. With referalFee 1000 and inverseBasisPoint
            // 10000, a referrer's cut is a tenth of the fee.
            Assert.Equal(BigInteger.Parse("10000000000000000"), await factory.MintFeeQueryAsync());
            Assert.Equal(90, await factory.MinLegendaryScoreQueryAsync());
            Assert.Equal(50, await factory.MinRareScoreQueryAsync());
            Assert.Equal(1000, await factory.ReferalFeeQueryAsync());
        }

        [Fact]
        public async Task InitializeAndSetBeneficiary()
        {
            var (factory, token) = await DeployInitialized();
            SameAddress(token, await factory.ShipTokenQueryAsync());
            SameAddress(Legacy, await factory.LegacyShipTokenQueryAsync());
            SameAddress(Beneficiary, await factory.BeneficiaryQueryAsync());

            await factory.SetBeneficiaryRequestAndWaitForReceiptAsync(Receiver);
            SameAddress(Receiver, await factory.BeneficiaryQueryAsync());

            // Initialization happens only once, even with identical arguments.
            await Refused(() => factory.InitializeRequestAndWaitForReceiptAsync(token, Legacy, Beneficiary));
        }

        [Fact]
        public async Task TransferAndRenounceOwnership()
        {
            var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            var second = Web3For(1);
            await factory.TransferOwnershipRequestAndWaitForReceiptAsync(second.TransactionManager.Account.Address);
            SameAddress(second.TransactionManager.Account.Address, await factory.OwnerQueryAsync());
            // Account 0 is no longer the owner, so its owner-only call reverts.
            await Refused(() => factory.SetBeneficiaryRequestAndWaitForReceiptAsync(Receiver));

            // Renouncing has to be sent by the new owner, so a service bound to the second signer
            // is used.
            var asSecond = new BelrarenEarlyAccessShipTokenFactoryService(second, factory.ContractHandler.ContractAddress);
            await asSecond.RenounceOwnershipRequestAndWaitForReceiptAsync();
            SameAddress(Zero, await factory.OwnerQueryAsync());
        }

        [Fact]
        public async Task Referrers()
        {
            var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            await factory.SetReferrerRequestAndWaitForReceiptAsync(Bytes32("alice"), Referrer);
            await factory.SetReferrerRequestAndWaitForReceiptAsync(Bytes32("bob"), Receiver);
            SameAddress(Referrer, await factory.ReferrersQueryAsync(Bytes32("alice")));
            SameAddress(Receiver, await factory.ReferrersQueryAsync(Bytes32("bob")));
            // A name that was never registered reads as the zero address.
            SameAddress(Zero, await factory.ReferrersQueryAsync(Bytes32("carol")));
        }

        [Fact]
        public async Task PaidMintWithReferrer()
        {
            var (factory, token) = await DeployInitialized();
            await factory.SetReferrerRequestAndWaitForReceiptAsync(Bytes32("alice"), Referrer);
            // The balance is read after setReferrer. Referrer never pays gas, so only the cut can
            // change it.
            var before = await Balance(Referrer);

            await PaidMint(factory, Receiver, new[] { "Falcon", "Raven" }, Bytes32("alice"));

            // Two ships become tokens 1 and 2. Each ship has been minted once, and its lastTokenId
            // is its own token.
            Assert.Equal(2, await factory.GetCurrentTokenIdQueryAsync());
            var falcon = await factory.MintDataQueryAsync(Bytes32("Falcon"));
            var raven = await factory.MintDataQueryAsync(Bytes32("Raven"));
            Assert.Equal((1, 1), ((int)falcon.Minted, (int)falcon.LastTokenId));
            Assert.Equal((1, 2), ((int)raven.Minted, (int)raven.LastTokenId));
            // Two fees are sent, 2×10^16 wei, and a tenth of that, 2×10^15 wei, reaches the
            // referrer.
            Assert.Equal(await factory.MintFeeQueryAsync() * 2 / 10, await Balance(Referrer) - before);

            var instances = await Instances(token, 1, 2);
            Assert.Equal(new[] { "Falcon", "Raven" }, instances.Name.Select(Text));
            Assert.Equal(new BigInteger[] { 5, 6 }, instances.Skin.Select(s => new BigInteger(s, true, true)));
            SameAddress(Receiver, await web3.Eth.GetContractQueryHandler<OwnerOfFunction>()
                .QueryAsync<string>(token, new OwnerOfFunction { TokenId = 2 }));

            // This overload attaches no ether, so the fee check fails and the mint reverts.
            await Refused(() => factory.MintRequestAndWaitForReceiptAsync(Me, new List<byte[]> { Bytes32("Falcon") }, new List<BigInteger> { 1 }, Bytes32("alice")));
        }

        [Fact]
        public async Task LegacyUpgrade()
        {
            var (factory, token) = await DeployInitialized();
            await factory.SetLegacyMintedAtRequestAndWaitForReceiptAsync(new List<BigInteger> { 7, 8 }, new List<BigInteger> { 1600000000, 1700000000 });
            Assert.Equal(1600000000, await factory.LegacyMintedAtQueryAsync(7));
            Assert.Equal(1700000000, await factory.LegacyMintedAtQueryAsync(8));

            // Upgrading legacy token 7 creates token 1 on the new token contract and carries over
            // token 7's minted-at time.
            await factory.UpgradeRequestAndWaitForReceiptAsync(new List<BigInteger> { 7 }, new List<byte[]> { Bytes32("Falcon") }, new List<BigInteger> { 3 });
            Assert.Equal("Falcon", Text(await factory.LegacySpecialQueryAsync(7)));
            Assert.Equal(1600000000, (await Instances(token, 1)).Timestamp.Single());

            // The same legacy id cannot be upgraded twice.
            await Refused(() => factory.UpgradeRequestAndWaitForReceiptAsync(new List<BigInteger> { 7 }, new List<byte[]> { Bytes32("Raven") }, new List<BigInteger> { 3 }));
            // Token 9 never got a minted-at time, so it cannot be upgraded.
            await Refused(() => factory.UpgradeRequestAndWaitForReceiptAsync(new List<BigInteger> { 9 }, new List<byte[]> { Bytes32("Raven") }, new List<BigInteger> { 3 }));
        }

        [Fact]
        public async Task WithdrawAndRetrieveTokens()
        {
            var (factory, _) = await DeployInitialized();
            var factoryAddress = factory.ContractHandler.ContractAddress;
            // "nobody" is not registered, so the whole fee stays in the factory. The withdraw then
            // pays the beneficiary exactly one fee and leaves the factory at 0.
            await PaidMint(factory, Me, new[] { "Falcon" }, Bytes32("nobody"));
            var before = await Balance(Beneficiary);
            await factory.WithdrawRequestAndWaitForReceiptAsync();
            Assert.Equal(await factory.MintFeeQueryAsync(), await Balance(Beneficiary) - before);
            Assert.Equal(0, await Balance(factoryAddress));

            // A separate coin contract gives the factory 500 units. retrieveTokens then moves all
            // 500 to the beneficiary.
            var coin = (await web3.Eth.GetContractDeploymentHandler<CoinDeployment>().SendRequestAndWaitForReceiptAsync(new CoinDeployment())).ContractAddress;
            await web3.Eth.GetContractTransactionHandler<TransferFunction>()
                .SendRequestAndWaitForReceiptAsync(coin, new TransferFunction { To = factoryAddress, Amount = 500 });
            await factory.RetrieveTokensRequestAndWaitForReceiptAsync(coin);
            var balanceOf = web3.Eth.GetContractQueryHandler<BalanceOfFunction>();
            Assert.Equal(500, await balanceOf.QueryAsync<BigInteger>(coin, new BalanceOfFunction { Account = Beneficiary }));
            Assert.Equal(0, await balanceOf.QueryAsync<BigInteger>(coin, new BalanceOfFunction { Account = factoryAddress }));
        }

        [Fact]
        public async Task OnERC721ReceivedFromAccount()
        {
            var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
            var receipt = await factory.OnERC721ReceivedRequestAndWaitForReceiptAsync(Me, Me, 1, new byte[0]);
            // Status 1 means the transaction succeeded.
            Assert.Equal(1, receipt.Status.Value);
        }

        [Fact]
        public async Task DeployToken_DefaultAndCallersBytecode()
        {
            var token = await DeployToken();
            // A freshly deployed token has no ships defined.
            Assert.Equal(0, await web3.Eth.GetContractQueryHandler<GetShipCountFunction>().QueryAsync<BigInteger>(token, new GetShipCountFunction()));

            // The token's deployment class is given the coin's bytecode. A 10^24 balance for the
            // deployer shows that the supplied bytecode was deployed, not the default.
            var custom = (await web3.Eth.GetContractDeploymentHandler<BelrarenEarlyAccessShipTokenDeployment>()
                .SendRequestAndWaitForReceiptAsync(new BelrarenEarlyAccessShipTokenDeployment(CoinDeployment.Bytecode()))).ContractAddress;
            Assert.Equal(BigInteger.Pow(10, 24), await web3.Eth.GetContractQueryHandler<BalanceOfFunction>()
                .QueryAsync<BigInteger>(custom, new BalanceOfFunction { Account = Me }));
        }

        [Fact]
        public async Task TokenReads()
        {
            var (factory, token) = await DeployInitialized();
            var addShip = web3.Eth.GetContractTransactionHandler<AddShipFunction>();
            // Each ship sets only some fields. The fields left out read back as 0 in the
            // assertions below.
            await addShip.SendRequestAndWaitForReceiptAsync(token, new AddShipFunction { Name = Bytes32("Falcon"), Faction = 1, Rarity = 2, Modules = 3, DailyAllocation = 10 });
            await addShip.SendRequestAndWaitForReceiptAsync(token, new AddShipFunction { Name = Bytes32("Raven"), Faction = 4, SubFaction = 5, BaseSpeed = 70000, BaseDefence = 9, BaseInventory = 11, DailyAllocation = 20 });

            // The latest block's timestamp serves as "now" for the legacy time.
            var now = (await web3.Eth.Blocks.GetBlockWithTransactionsHashesByNumber.SendRequestAsync(BlockParameter.CreateLatest())).Timestamp.Value;
            await PaidMint(factory, Me, new[] { "Falcon" }, Bytes32("nobody"));
            // The legacy time is set three days and 100 seconds before now. The upgrade then
            // creates token 2, because the Falcon mint took token 1.
            await factory.SetLegacyMintedAtRequestAndWaitForReceiptAsync(new List<BigInteger> { 7 }, new List<BigInteger> { now - 3 * 86400 - 100 });
            await factory.UpgradeRequestAndWaitForReceiptAsync(new List<BigInteger> { 7 }, new List<byte[]> { Bytes32("Raven") }, new List<BigInteger> { 1 });

            var query = web3.Eth.GetContractQueryHandler<GetShipCountFunction>();
            Assert.Equal(2, (await query.QueryDeserializingToObjectAsync<GetShipCountOutputDTO>(new GetShipCountFunction(), token)).ReturnValue1);
            var ships = await web3.Eth.GetContractQueryHandler<GetShipsFunction>().QueryDeserializingToObjectAsync<GetShipsOutputDTO>(new GetShipsFunction(), token);
            Assert.Equal(new[] { "Falcon", "Raven" }, ships.Name.Select(Text));
            Assert.Equal(new byte[] { 1, 4 }, ships.Faction);
            Assert.Equal(new byte[] { 0, 5 }, ships.SubFaction);
            Assert.Equal(new byte[] { 2, 0 }, ships.Rarity);
            Assert.Equal(new uint[] { 3, 0 }, ships.Modules);
            Assert.Equal(new uint[] { 0, 70000 }, ships.BaseSpeed);
            Assert.Equal(new uint[] { 0, 9 }, ships.BaseDefence);
            Assert.Equal(new BigInteger[] { 0, 11 }, ships.BaseInventory);
            Assert.Equal(new BigInteger[] { 10, 20 }, ships.DailyAllocation);

            var raven = await web3.Eth.GetContractQueryHandler<GetShipFunction>().QueryDeserializingToObjectAsync<GetShipOutputDTO>(new GetShipFunction { Name = Bytes32("Raven") }, token);
            Assert.Equal((4, 5, 70000u, 9u, 11, 20), (raven.Faction, raven.SubFaction, raven.BaseSpeed, raven.BaseDefence, (int)raven.BaseInventory, (int)raven.DailyAllocation));

            var instances = await Instances(token, 1, 2);
            Assert.Equal(new[] { "Falcon", "Raven" }, instances.Name.Select(Text));
            Assert.Equal(now - 3 * 86400 - 100, instances.Timestamp[1]);
            // Falcon was just minted, so 0 days × 10 = 0. Raven's timestamp is three whole days
            // back, so 3 × 20 = 60.
            Assert.Equal(new BigInteger[] { 0, 60 }, instances.TotalAllocation);

            var supply = await web3.Eth.GetContractQueryHandler<TotalSupplyFunction>().QueryDeserializingToObjectAsync<TotalSupplyOutputDTO>(new TotalSupplyFunction(), token);
            // One mint and one upgrade make a supply of 2.
            Assert.Equal(2, supply.ReturnValue1);
            var uri = await web3.Eth.GetContractQueryHandler<TokenURIFunction>().QueryDeserializingToObjectAsync<TokenURIOutputDTO>(new TokenURIFunction { TokenId = 2 }, token);
            // Only the suffix is checked: the URI ends with the token id.
            Assert.EndsWith("/2", uri.ReturnValue1);
        }
    }
}
