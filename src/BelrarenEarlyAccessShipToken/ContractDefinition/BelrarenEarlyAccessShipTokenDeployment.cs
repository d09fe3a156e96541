/*
 * Builds the deployment message for this token contract by handing compiled bytecode to the base
 * deployment class, which defaults to BYTECODE.
 */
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
    public class BelrarenEarlyAccessShipTokenDeployment : BelrarenEarlyAccessShipTokenDeploymentBase
    {
        public BelrarenEarlyAccessShipTokenDeployment() : base(BYTECODE) { }
        /// <summary>
        /// Any bytecode string passed here replaces BYTECODE for this deployment.
        /// </summary>
        public BelrarenEarlyAccessShipTokenDeployment(string byteCode) : base(byteCode) { }
    }
}
