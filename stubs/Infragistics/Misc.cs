// Stand-in for the Infragistics WinForms controls: panel, label, button, splitter (Infragistics.Win.Misc).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public enum CollapseUIType { None }

	public class UltraPanel : Panel
	{
		private readonly AppearanceHost _appearance;

		public UltraPanel()
		{
			_appearance = new AppearanceHost(this);
			ClientArea = new Panel { Dock = DockStyle.Fill };
			Controls.Add(ClientArea);
		}

		/// <summary>The inner area that holds the panel's controls.</summary>
		public Panel ClientArea { get; private set; }

		protected override void OnSizeChanged(System.EventArgs e)
		{
			// The designer sets the children's bounds while layout is suspended: the client area takes
			// the panel's size at once, so that their anchors are measured against it.
			ClientArea.Bounds = DisplayRectangle;
			base.OnSizeChanged(e);
		}

		public Appearance Appearance { get { return _appearance.Base; } set { _appearance.Base = value; } }
		public new UIElementBorderStyle BorderStyle { get; set; }
	}

	public class UltraLabel : Label
	{
		private readonly AppearanceHost _appearance;

		public UltraLabel()
		{
			_appearance = new AppearanceHost(this);
		}

		public Appearance Appearance { get { return _appearance.Base; } set { _appearance.Base = value; } }

		/// <summary>Space between the border and the text: Width left and right, Height top and bottom.</summary>
		public new Size Padding
		{
			get { return new Size(base.Padding.Left, base.Padding.Top); }
			set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
		}
	}

	public class UltraButton : Button
	{
		private readonly AppearanceHost _appearance;

		public UltraButton()
		{
			_appearance = new AppearanceHost(this);
		}

		public Appearance Appearance { get { return _appearance.Base; } set { _appearance.Base = value; } }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public bool ShowFocusRect { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		public new Size Padding
		{
			get { return new Size(base.Padding.Left, base.Padding.Top); }
			set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
		}
	}

	/// <summary>
	/// A splitter that can collapse the control it sizes: the one docked to the same side just
	/// before it in docking order.
	/// </summary>
	public class UltraSplitter : Splitter
	{
		private bool _collapsed;

		public new UIElementBorderStyle BorderStyle { get; set; }
		public CollapseUIType CollapseUIType { get; set; }
		public int RestoreExtent { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }

		public bool Collapsed
		{
			get { return _collapsed; }
			set
			{
				_collapsed = value;
				Control target = Target();
				if (target != null) target.Visible = !value;
			}
		}

		private Control Target()
		{
			if (Parent == null) return null;
			Control.ControlCollection controls = Parent.Controls;
			for (int i = controls.GetChildIndex(this) + 1; i < controls.Count; i++)
				if (controls[i].Dock == Dock) return controls[i];
			return null;
		}
	}

	/// <summary>Arranges nothing here: the screens place their controls themselves.</summary>
	public class UltraGridBagLayoutManager : Component, ISupportInitialize
	{
		public UltraGridBagLayoutManager(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
