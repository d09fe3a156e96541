/*
 * Concrete factory deployment message that callers pass to the service's deploy methods. It
 * forwards either the built-in bytecode or the caller's bytecode to the base.
 */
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
    /// An empty layer over the base, so callers construct this type.
    /// </summary>
    public class BelrarenEarlyAccessShipTokenFactoryDeployment : BelrarenEarlyAccessShipTokenFactoryDeploymentBase
    {
        /// <summary>
        /// Explicitly passes the base's static bytecode that is current at construction time.
        /// </summary>
        public BelrarenEarlyAccessShipTokenFactoryDeployment() : base(BYTECODE) { }
        /// <summary>
        /// Deploys the given creation code instead.
        /// </summary>
        public BelrarenEarlyAccessShipTokenFactoryDeployment(string byteCode) : base(byteCode) { }
    }
}
