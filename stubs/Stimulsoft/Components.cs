// Stand-in for the Stimulsoft report engine: the report components, their events and the drawing
// holders that the compiled report (Statement2020) names. No layout and no drawing: components only carry
// their tree, their data binding and the events that the render pass in StiReport fires.
using System;
using System.Collections.Generic;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public class StiComponent
    {
        public StiPage Page { get; set; }

        public StiContainer Parent { get; set; }

        public StiReport Report { get; set; }

        /// <summary>A disabled component is skipped by the render pass.</summary>
        public bool Enabled { get; set; } = true;
    }

    public class StiComponentsCollection : List<StiComponent>
    {
    }

    public class StiPagesCollection : List<StiPage>
    {
    }

    public class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();
    }

    public class StiPage : StiContainer
    {
        public StiWatermark Watermark { get; set; }
    }

    public class StiPanel : StiContainer
    {
    }

    public class StiReportTitleBand : StiContainer
    {
    }

    /// <summary>
    /// Prints once per item of the list of its business object (once when it has none); a band with
    /// a MasterComponent prints after each row of that master band instead of in its own place.
    /// </summary>
    public class StiDataBand : StiContainer, IStiBrush, IStiBorder
    {
        /// <summary>Key of the business object whose list the band walks.</summary>
        public string BusinessObjectGuid { get; set; }

        public StiComponent MasterComponent { get; set; }

        /// <summary>Fired for each row before it prints; a handler may disable the row.</summary>
        public event EventHandler BeforePrint;

        public StiBrush Brush { get; set; }

        public StiBorder Border { get; set; } = new StiBorder();

        internal void InvokeBeforePrint()
        {
            BeforePrint?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Opens a group for the data band that follows it; GetValue gives the group condition.</summary>
    public class StiGroupHeaderBand : StiContainer
    {
        public event StiValueEventHandler GetValue;

        internal object InvokeGetValue()
        {
            var e = new StiValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    /// <summary>Closes each group of the data band before it.</summary>
    public class StiGroupFooterBand : StiContainer
    {
    }

    public class StiText : StiComponent
    {
        public event StiGetValueEventHandler GetValue;

        public StiFormatService TextFormat { get; } = new StiFormatService();

        internal string InvokeGetValue()
        {
            var e = new StiGetValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value ?? string.Empty;
        }
    }

    /// <summary>The general text format: the value as text.</summary>
    public class StiFormatService
    {
        public string Format(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }
    }

    public class StiImage : StiComponent
    {
    }

    public class StiStartPointPrimitive : StiComponent
    {
    }

    public class StiEndPointPrimitive : StiComponent
    {
    }

    public class StiRectanglePrimitive : StiComponent
    {
    }

    public class StiWatermark
    {
    }

    public interface IStiBrush
    {
        StiBrush Brush { get; set; }
    }

    public interface IStiBorder
    {
        StiBorder Border { get; set; }
    }
}

namespace Stimulsoft.Report.BarCodes
{
    using Stimulsoft.Report.Components;

    /// <summary>Keeps the payload that GetBarCode gives as its text; the code is not drawn.</summary>
    public class StiBarCode : StiComponent
    {
        public event StiValueEventHandler GetBarCode;

        internal object InvokeGetBarCode()
        {
            var e = new StiValueEventArgs();
            GetBarCode?.Invoke(this, e);
            return e.Value;
        }
    }
}

namespace Stimulsoft.Report.Events
{
    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);

    public class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
    }
}

namespace Stimulsoft.Base.Drawing
{
    public abstract class StiBrush
    {
    }

    public class StiSolidBrush : StiBrush
    {
        public StiSolidBrush(System.Drawing.Color color)
        {
        }
    }

    public class StiBorder
    {
        public StiBorderSides Side { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public enum StiBorderSides
    {
        None
    }
}

// Namespaces that the report imports without using a type from them.
namespace Stimulsoft.Base { internal static class NamespaceHolder { } }
namespace Stimulsoft.Base.Json.Linq { internal static class NamespaceHolder { } }
namespace Stimulsoft.Report.CodeDom { internal static class NamespaceHolder { } }
namespace Stimulsoft.Report.Components.Table { internal static class NamespaceHolder { } }
namespace Stimulsoft.Report.Dialogs { internal static class NamespaceHolder { } }

namespace Stimulsoft.Report.Design
{
    /// <summary>The designer is not part of this stand-in; the type is only named.</summary>
    public class StiDesigner
    {
    }
}

namespace Stimulsoft.Report.Win
{
    /// <summary>Only named by the caller; never shown.</summary>
    public class StiProgressForm
    {
    }
}
