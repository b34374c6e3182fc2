/*
 * Maps the attributes of the CashInTransit child element of the ShellSettings section onto typed
 * properties. Each getter unboxes the value held by the configuration indexer, which is the
 * attribute's DefaultValue when the file leaves it out, and each setter writes back into that same
 * store.
 */
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.WellKnownBusinessObjects.CIT;
using System.ComponentModel;
using System.Configuration;

namespace IxvaTec.Config.Client
{
    public partial class ShellSettings
    {
        public partial class CashInTransitSettings
        {
            /// <summary>
            /// Вид базового маршрута, CrewRole, отвечающий за главу экипажа.
            /// </summary>
            [ConfigurationProperty(@"defaultBaseRouteCrewHead", DefaultValue = default(CrewRole), IsRequired = false)]
            public CrewRole DefaultBaseRouteCrewHead
            {
                // default(CrewRole) is the enum's zero-valued member, so a configuration file that
                // omits the attribute yields that member.
                get { return (CrewRole)this[@"defaultBaseRouteCrewHead"]; }
                set { this[@"defaultBaseRouteCrewHead"] = value; }
            }

            /// <summary>
            /// Кол-во вкладок на окне маршрута CIT.
            /// </summary>
            [ConfigurationProperty(@"transitRouteTabsCount", DefaultValue = 6, IsRequired = false)]
            public int TransitRouteTabsCount
            {
                get { return (int)this[@"transitRouteTabsCount"]; }
                set { this[@"transitRouteTabsCount"] = value; }
            }

            /// <summary>
            /// Интервал обновления, в mSec.
            /// </summary>
            [ConfigurationProperty(@"timerInterval", DefaultValue = 300000 /*5 minutes*/, IsRequired = false)]
            public int TimerInterval
            {
                get { return (int)this[@"timerInterval"]; }
                set { this[@"timerInterval"] = value; }
            }

            /// <summary>
            /// Defaults to 0 when the attribute is absent; no sign or range check is applied here.
            /// </summary>
            [ConfigurationProperty(@"citPointNumberingStep", IsRequired = false, DefaultValue = 0)]
            public int CitPointNumberingStep
            {
                get { return (int)this[@"citPointNumberingStep"]; }
                set { this[@"citPointNumberingStep"] = value; }
            }

            /// <summary>
            /// The key string is workingNormaFormatDisplay. The attribute declaration and both
            /// accessors must use exactly this string, and configuration files must spell the
            /// attribute the same way.
            /// </summary>
            [ConfigurationProperty(@"workingNormaFormatDisplay", DefaultValue = WorkingNormFormatDisplay.Hours, IsRequired = false)]
            public WorkingNormFormatDisplay WorkingNormFormatDisplay
            {
                get { return (WorkingNormFormatDisplay)this[@"workingNormaFormatDisplay"]; }
                set { this[@"workingNormaFormatDisplay"] = value; }
            }
        }
    }
}
