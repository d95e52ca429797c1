using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda;
using Xunit;

namespace WrapperServiceInterface.Tests
{
    public class WireNameTests
    {
        [Fact]
        public void EveryContractLoadsAndOverloadsKeepDistinctNames()
        {
            var contracts = typeof(IChxBKCKeyCode).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
            Assert.Equal(35, contracts.Count);
            foreach (var contract in contracts)
            {
                ContractDescription.GetContract(contract);
            }

            Assert.Equal(new[] { "OpenFromRegisteredVPProject", "OpenFCSDatabaseFile" },
                ContractDescription.GetContract(typeof(IChxCBKEEdaFcsDatabase)).Operations.Select(o => o.Name).Take(2));
            Assert.Equal(new[] { "GetTagCommentForAllLogicChart", "GetTagCommentForLogicChart", "GetTagCommentForLogicChartElement" },
                ContractDescription.GetContract(typeof(IChxBKEMfbEpa)).Operations.Select(o => o.Name));
        }
    }
}
