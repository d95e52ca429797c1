/*
 * Checks by reflection over the interface assembly that every service contract can be described
 * and that enum numbering stays fixed, because operation names and numeric values are what client
 * and service agree on over the wire. The first test finds each interface marked ServiceContract,
 * describes it and checks selected operation names. The second test pins specific enum values and
 * then checks that whole enums number their members from zero with no gaps.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.SysVFcsAttr;
using Xunit;

namespace WrapperServiceInterface.Tests
{
    /// <summary>
    /// The names and values that go over the wire.
    /// </summary>
    public class WireRuleTests
    {
        [Fact]
        public void EveryContractLoadsAndOverloadsKeepDistinctNames()
        {
            // The IChxBKCKeyCode type is only used to reach its assembly, and inherited attributes
            // are not counted.
            var contracts = typeof(IChxBKCKeyCode).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
            // A fixed count of 35 fails whenever a contract is added or removed without this test
            // changing with it.
            Assert.Equal(35, contracts.Count);
            foreach (var contract in contracts)
            {
                // GetContract throws when an interface can't be described, for example when two
                // operations share one name, so this call is itself the assertion.
                ContractDescription.GetContract(contract);
            }

            // Only the first two operations of this contract are compared, while the next
            // contract's names are compared in full.
            Assert.Equal(new[] { "OpenFromRegisteredVPProject", "OpenFCSDatabaseFile" },
                ContractDescription.GetContract(typeof(IChxCBKEEdaFcsDatabase)).Operations.Select(o => o.Name).Take(2));
            Assert.Equal(new[] { "GetTagCommentForAllLogicChart", "GetTagCommentForLogicChart", "GetTagCommentForLogicChartElement" },
                ContractDescription.GetContract(typeof(IChxBKEMfbEpa)).Operations.Select(o => o.Name));
        }

        [Fact]
        public void EnumValuesKeepTheirNumbers()
        {
            // Casting to uint compares the numbers sent over the wire, not the member names.
            Assert.Equal(new uint[] { 0, 1, 2 }, new[] { UACSAlarmManagementType.BKE_UACS_ALMMNG_TYPE_USUAL, UACSAlarmManagementType.BKE_UACS_ALMMNG_TYPE_UACS, UACSAlarmManagementType.BKE_UACS_ALMMNG_TYPE_MIX }.Select(value => (uint)value));
            Assert.Equal(new uint[] { 0, 1, 2 }, new[] { ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_SBLFNC, ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_SFCSEQ, ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_UNITPROC });

            // declaration order from 0, with the first and last names in place
            var enums = new[]
            {
                Tuple.Create(typeof(FcsAttrErrorType), "Succeed", "WrapperServiceError"),
                Tuple.Create(typeof(DATAFUNC), "BKE_DATAFUNC_UNIT", "BKE_DATAFUNC_BLOCKID"),
                Tuple.Create(typeof(CHECKFUNC), "BKE_CHKFUNC_TAG", "BKE_CHKFUNC_STSCHANGE"),
                Tuple.Create(typeof(INTYPE), "BKE_INTYPE_CHAR", "BKE_INTYPE_HIDE"),
            };
            foreach (var type in enums)
            {
                // Public static fields of an enum are exactly its named members, without the
                // instance value__ field.
                FieldInfo[] members = type.Item1.GetFields(BindingFlags.Public | BindingFlags.Static);
                // Each member's value must equal its position, so values run 0 to n-1 with no gap
                // or repeat; Convert.ToInt32 works for any underlying type.
                Assert.Equal(Enumerable.Range(0, members.Length), members.Select(member => Convert.ToInt32(member.GetValue(null))));
                Assert.Equal(type.Item2, members.First().Name);
                Assert.Equal(type.Item3, members.Last().Name);
            }

            // After the check above, the member count minus one is the highest value, e.g.
            // FcsAttrErrorType has six members numbered 0 to 5.
            Assert.Equal(new[] { 5, 7, 15, 6 }, enums.Select(type => Enum.GetValues(type.Item1).Length - 1));
        }
    }
}
