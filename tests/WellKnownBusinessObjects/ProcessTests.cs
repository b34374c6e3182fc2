/*
 * Unit tests for three lookup helpers: operation paths built by the operations map, business
 * process types detected from container, party and terminal kinds, and conversion between the
 * preset bool enum and nullable bool. The operations map test initializes the map for one customer
 * before it reads any paths.
 */
using System;
using System.Linq;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.WellKnownBusinessObjects.CIT;
using IxvaTec.WellKnownBusinessObjects.Core;
using IxvaTec.WellKnownBusinessObjects.Security;
using IxvaTec.WellKnownBusinessObjects.Transactions;
using Xunit;

namespace IxvaTec.Encash.Tests.WellKnownBusinessObjects
{
    public class ProcessTests
    {
        [Fact]
        public void OperationsMapFindsOperationByClassFieldWithoutDuplicates()
        {
            // Init comes before any constant or lookup is read.
            OperationsMap.Init(Customers.Demo);
            Assert.Equal("/Portal/Enquiries/View", OperationsMap.Portal.Enquiries.View);

            // The count taken here is compared after the lookup, so a lookup by class field must
            // not add entries.
            var all = OperationsMap.GetAllOperations(Customers.Demo);
            string operation;
            // The key is the nested class's full type name plus a field name, and the path comes
            // back through the out parameter.
            Assert.True(OperationsMap.GetOperationByClassField(typeof(OperationsMap.Portal.Enquiries).FullName, "View", out operation));
            Assert.Equal("/Portal/Enquiries/View", operation);
            Assert.Equal(all.Count, OperationsMap.GetAllOperations(Customers.Demo).Count);
            Assert.False(OperationsMap.GetOperationByClassField(typeof(OperationsMap.Portal.Enquiries).FullName, "Missing", out operation));
        }

        [Fact]
        public void ProcessTypeIsDetectedFromContainerPartyAndAtm()
        {
            Assert.Equal(BusinessProcessType.Client, BusinessProcessTypes.Detect(ContainerType.Container, PartyType.Client));
            Assert.Equal(BusinessProcessType.Unit, BusinessProcessTypes.Detect(ContainerType.Container, PartyType.Unit));
            // A terminal container with a client party gives the ATM cash-in process, not the
            // plain client one.
            Assert.Equal(BusinessProcessType.AtmCashIn, BusinessProcessTypes.Detect(ContainerType.Terminal, PartyType.Client));
            Assert.Equal(BusinessProcessType.InterbankInternal, BusinessProcessTypes.Detect(PartyType.Unit));
            Assert.Equal(BusinessProcessType.InterbankExternal, PartyTypes.Detect(PartyType.Bank));
            Assert.Equal(BusinessProcessType.AtmCashIn, BusinessProcessTypes.Detect(AtmKinds.Detect(true, false)));
            Assert.Equal(BusinessProcessType.Atm, BusinessProcessTypes.Detect(AtmKinds.Detect(true, true)));
            // DayOfWeek runs from 0 to 6, so 7 is outside the enum and should give None.
            Assert.Equal(DayWorkNormKind.None, DayWorkNormKindHelper.Detect((DayOfWeek)7));
        }

        [Fact]
        public void PresetBoolMapsToNullableBoolAndBack()
        {
            foreach (var preset in new[] { TransactionPresetBool.NotSet, TransactionPresetBool.False, TransactionPresetBool.True })
                Assert.Equal(preset, preset.ToBool().ToPresetBool());
            Assert.Null(TransactionPresetBool.NotSet.ToBool());
            Assert.True(TransactionPresetBool.True.ToBool());
        }
    }
}
