// Deploys the ship token and the factory on the local chain of stubs/, mints the ships named on the
// command line with their fee paid and a referrer, and prints what was minted.
using System;
using System.Linq;
using System.Numerics;
using System.Text;
using Belraren.NethereumContracts.BelrarenEarlyAccessShipToken.ContractDefinition;
using Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory;
using Belraren.NethereumContracts.BelrarenEarlyAccessShipTokenFactory.ContractDefinition;
using Nethereum.Web3;
using Nethereum.Web3.Accounts;

// Command-line arguments, when any are given, replace the default pair of names. Each name becomes
// one minted token, so two names mean two tokens and two fees.
var ships = args.Length > 0 ? args : new[] { "Falcon", "Raven" };
var url = Environment.GetEnvironmentVariable("ETH_RPC_URL") ?? "http://127.0.0.1:8545";
var key = Environment.GetEnvironmentVariable("ETH_PRIVATE_KEY") ?? "0x4b68843b8f0ddb962547b1458b41c776675272fbfc23b25ac655d5811cf76dad";
// Every transaction below is signed locally by this account with chain id 1337. `me` is that
// account's address, used as owner, beneficiary and recipient of the mint.
var web3 = new Web3(new Account(key, 1337), url);
var me = web3.TransactionManager.Account.Address;

var token = (await web3.Eth.GetContractDeploymentHandler<BelrarenEarlyAccessShipTokenDeployment>()
    .SendRequestAndWaitForReceiptAsync(new BelrarenEarlyAccessShipTokenDeployment())).ContractAddress;
var factory = await BelrarenEarlyAccessShipTokenFactoryService.DeployContractAndGetServiceAsync(web3, new BelrarenEarlyAccessShipTokenFactoryDeployment());
// The new token is passed as both ship token and legacy token, and the signer becomes the
// beneficiary. The tests show that a second initialize reverts, so this runs once for each
// factory.
await factory.InitializeRequestAndWaitForReceiptAsync(token, token, me);
await factory.SetReferrerRequestAndWaitForReceiptAsync(Bytes32("friend"), "0xFFcf8FDEE72ac11b5c542428B35EEF5769C409f0");

await factory.MintRequestAndWaitForReceiptAsync(new MintFunction
{
    To = me,
    Ships = ships.Select(Bytes32).ToList(),
    Skins = ships.Select((_, i) => new BigInteger(i + 1)).ToList(),
    Referrer = Bytes32("friend"),
    AmountToSend = await factory.MintFeeQueryAsync() * ships.Length,
});

var current = await factory.GetCurrentTokenIdQueryAsync();
Console.WriteLine($"getCurrentTokenId: {current}");
foreach (var ship in ships)
{
    var data = await factory.MintDataQueryAsync(Bytes32(ship));
    Console.WriteLine($"mintData({ship}): minted {data.Minted}, lastTokenId {data.LastTokenId}");
}

// A fresh factory numbers tokens from 1, so this mint's ids are the last n ending at `current`.
// With current 2 and two ships, i = 0 and 1 give ids 1 and 2.
var ids = Enumerable.Range(0, ships.Length).Select(i => current - ships.Length + 1 + i).ToList();
var instances = await web3.Eth.GetContractQueryHandler<GetShipInstancesFunction>()
    .QueryDeserializingToObjectAsync<GetShipInstancesOutputDTO>(new GetShipInstancesFunction { TokenIds = ids }, token);
for (var i = 0; i < ids.Count; i++)
    Console.WriteLine($"token {ids[i]}: {Text(instances.Name[i])}, skin {new BigInteger(instances.Skin[i], true, true)}, timestamp {instances.Timestamp[i]}, totalAllocation {instances.TotalAllocation[i]}");

// Zero-pads the UTF-8 bytes of the text to 32. Text longer than 32 bytes makes CopyTo throw
// ArgumentException.
static byte[] Bytes32(string text)
{
    var bytes = new byte[32];
    Encoding.UTF8.GetBytes(text).CopyTo(bytes, 0);
    return bytes;
}

// Drops the trailing NUL padding that Bytes32 added, so "Falcon" round-trips.
static string Text(byte[] bytes) => Encoding.UTF8.GetString(bytes).TrimEnd('\0');
