// Stand-in for the Stimulsoft report engine (a renderer, not rebuilt here): loads a compiled
// report, binds the registered business object, and renders by walking pages and bands, firing
// each component's events and keeping the texts it gives. No layout, no drawing, no export;
// Show() lists the rendered texts in a plain window. The designer (.mrt) branch is not supported.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private List<KeyValuePair<StiComponent, string>> page;

        public string[] ReferencedAssemblies { get; set; } = new string[0];

        public StiDictionary Dictionary { get; } = new StiDictionary();

        public StiPagesCollection Pages { get; } = new StiPagesCollection();

        /// <summary>Texts of the last render, page by page, in print order, with their components.</summary>
        public List<List<KeyValuePair<StiComponent, string>>> RenderedPages { get; } = new List<List<KeyValuePair<StiComponent, string>>>();

        /// <summary>Number of the row inside the current group, from 1.</summary>
        public int GroupLine { get; private set; }

        /// <summary>Loads the assembly and creates the report class it holds.</summary>
        public static StiReport GetReportFromAssembly(string file)
        {
            var type = Assembly.LoadFrom(file).GetExportedTypes()
                .First(t => typeof(StiReport).IsAssignableFrom(t) && !t.IsAbstract);
            return (StiReport)Activator.CreateInstance(type);
        }

        /// <summary>The value as exactly that type; with convertNulls a null gives the type's default.</summary>
        public static object ChangeType(object value, Type type, bool convertNulls)
        {
            if (value == null || value is DBNull)
                return convertNulls && type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }

        /// <summary>Binds the object to the business object of that category and name in the dictionary.</summary>
        public void RegBusinessObject(string category, string name, object value)
        {
            var businessObject = Dictionary.BusinessObjects.FirstOrDefault(b => b.Category == category && b.Name == name);
            if (businessObject == null)
                return;
            businessObject.Value = value;
            businessObject.Attach();
        }

        /// <summary>Data sources are not bound by this stand-in; only business objects are.</summary>
        public void RegData(string name, object data)
        {
        }

        public void Load(string path)
        {
            throw new NotSupportedException("Report templates (.mrt) are not supported by the Stimulsoft stand-in.");
        }

        public void Design()
        {
            throw new NotSupportedException("The report designer is not part of the Stimulsoft stand-in.");
        }

        public void Compile(string path)
        {
            throw new NotSupportedException("Report compiling is not part of the Stimulsoft stand-in.");
        }

        public string ToString(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        public string ToString(object sender, object value, bool allowExcelCheck)
        {
            return ToString(value);
        }

        public string Format(string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public object IIF(bool condition, object trueValue, object falseValue)
        {
            return condition ? trueValue : falseValue;
        }

        /// <summary>Differs from the value only in an Excel export, which the stand-in has not.</summary>
        public object CheckExcelValue(object sender, object value)
        {
            return value;
        }

        /// <summary>Renders every page into RenderedPages.</summary>
        public void Render()
        {
            RenderedPages.Clear();
            foreach (var p in Pages)
            {
                RenderedPages.Add(page = new List<KeyValuePair<StiComponent, string>>());
                RenderContainer(p);
            }
        }

        /// <summary>Renders the report and opens a window listing its texts page by page.</summary>
        public void Show()
        {
            Render();
            var lines = new List<string>();
            for (int i = 0; i < RenderedPages.Count; i++)
            {
                lines.Add(string.Format("—— Страница {0} ——", i + 1));
                lines.AddRange(RenderedPages[i].Select(t => t.Value).Where(t => t.Length > 0));
            }
            var form = new Form { Text = "Предварительный просмотр", Width = 800, Height = 600 };
            form.Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Text = string.Join("\r\n", lines)
            });
            form.Show();
        }

        private void RenderContainer(StiContainer container)
        {
            foreach (var component in container.Components.Where(c => c.Enabled))
            {
                var band = component as StiDataBand;
                if (band != null)
                {
                    // A detail band prints under each row of its master.
                    if (band.MasterComponent == null)
                        RenderBand(band, container.Components);
                }
                else if (component is StiText)
                    page.Add(new KeyValuePair<StiComponent, string>(component, ((StiText)component).InvokeGetValue()));
                else if (component is StiBarCode)
                    page.Add(new KeyValuePair<StiComponent, string>(component, ToString(((StiBarCode)component).InvokeGetBarCode())));
                // Group headers and footers print with the data band beside them.
                else if (component is StiContainer && !(component is StiGroupHeaderBand) && !(component is StiGroupFooterBand))
                    RenderContainer((StiContainer)component);
            }
        }

        private void RenderBand(StiDataBand band, StiComponentsCollection siblings)
        {
            var index = siblings.IndexOf(band);
            var header = index > 0 ? siblings[index - 1] as StiGroupHeaderBand : null;
            var footer = index + 1 < siblings.Count ? siblings[index + 1] as StiGroupFooterBand : null;
            var businessObject = band.BusinessObjectGuid == null ? null
                : Dictionary.BusinessObjects.SelectMany(b => b.Tree()).FirstOrDefault(b => b.Key == band.BusinessObjectGuid);
            var count = businessObject == null ? 1 : businessObject.Count;
            var enabled = band.Enabled;
            object group = null;
            for (int row = 0, line = 0; row < count; row++)
            {
                if (businessObject != null)
                    businessObject.Position = row;
                if (header != null && header.Enabled)
                {
                    // A new value of the group condition closes the group and opens the next.
                    var key = header.InvokeGetValue();
                    if (row == 0 || !Equals(key, group))
                    {
                        if (row > 0)
                        {
                            RenderFooter(footer, businessObject, row - 1);
                            businessObject.Position = row;
                        }
                        group = key;
                        line = 0;
                        RenderContainer(header);
                    }
                }
                band.InvokeBeforePrint();
                if (band.Enabled)
                {
                    GroupLine = ++line;
                    RenderContainer(band);
                    foreach (var detail in siblings.OfType<StiDataBand>().Where(d => d.MasterComponent == band && d.Enabled))
                        RenderBand(detail, siblings);
                }
                band.Enabled = enabled;
            }
            if (count > 0)
                RenderFooter(footer, businessObject, count - 1);
        }

        private void RenderFooter(StiGroupFooterBand footer, StiBusinessObject businessObject, int row)
        {
            if (footer == null || !footer.Enabled)
                return;
            if (businessObject != null)
                businessObject.Position = row;
            RenderContainer(footer);
        }
    }

    public static class StiOptions
    {
        public static class Dictionary
        {
            public static class BusinessObjects
            {
                public static bool AddBusinessObjectAssemblyToReferencedAssembliesAutomatically { get; set; }
            }
        }

        public static class Designer
        {
            public static bool AllowUseDragDrop { get; set; }
        }
    }
}
