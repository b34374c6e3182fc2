// Stand-in for the Infragistics WinForms controls: the editors, on TextBox, ComboBox, CheckBox,
// MaskedTextBox and DateTimePicker.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		private readonly AppearanceHost _appearance;

		public UltraTextEditor()
		{
			_appearance = new AppearanceHost(this);
		}

		public Appearance Appearance { get { return _appearance.Base; } set { _appearance.Base = value; } }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public object Value
		{
			get { return Text; }
			set { Text = value == null ? null : value.ToString(); }
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>Items are ValueListItems; the list shows their DisplayText.</summary>
	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		private DropDownStyle _dropDownStyle;

		public event EventHandler ValueChanged;

		public new DropDownStyle DropDownStyle
		{
			get { return _dropDownStyle; }
			set { _dropDownStyle = value; base.DropDownStyle = ComboBoxStyle.DropDown; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (ValueChanged != null) ValueChanged(this, e);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>A click asks BeforeCheckStateChanged first and toggles only if nobody cancels.</summary>
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		private readonly AppearanceHost _appearance;

		public UltraCheckEditor()
		{
			AutoCheck = false;
			_appearance = new AppearanceHost(this, () => Checked);
		}

		public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;

		public new Appearance Appearance { get { return _appearance.Base; } set { _appearance.Base = value; } }
		public Appearance CheckedAppearance { get { return _appearance.Top; } set { _appearance.Top = value; } }
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		public EditCheckStyle Style { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		protected override void OnClick(EventArgs e)
		{
			var args = new CancelEventArgs();
			if (BeforeCheckStateChanged != null) BeforeCheckStateChanged(this, args);
			if (!args.Cancel) Checked = !Checked;
			base.OnClick(e);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			_appearance.Apply();
			base.OnCheckedChanged(e);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum MaskMode { IncludeBoth }
	public enum EditAsType { String }

	/// <summary>Text is what the user typed, without prompt characters.</summary>
	public class UltraMaskedEdit : MaskedTextBox
	{
		private string _inputMask;

		public EditAsType EditAs { get; set; }

		/// <summary>'n' is an optional digit.</summary>
		public string InputMask
		{
			get { return _inputMask; }
			set { _inputMask = value; Mask = (value ?? string.Empty).Replace('n', '9'); }
		}

		// Read from the mask provider: Mono's MaskedTextBox shows prompts in Text while it is
		// being set, and fails on null.
		public override string Text
		{
			get
			{
				MaskedTextProvider provider = MaskedTextProvider;
				return provider == null ? base.Text : provider.ToString(false, false);
			}
			set { base.Text = value ?? string.Empty; }
		}
	}
}

namespace Infragistics.Win.UltraWinSchedule
{
	using Infragistics.Win.UltraWinSchedule.CalendarCombo;

	public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
	{
		public UltraCalendarCombo()
		{
			// The short date of the current culture, as the narrow designer widths expect.
			Format = DateTimePickerFormat.Short;
			DateButtons = new List<DateButton>();
		}

		public bool AllowNull { get; set; }
		public List<DateButton> DateButtons { get; private set; }
		public int NonAutoSizeHeight { get; set; }

		/// <summary>The chosen date (a DateTime).</summary>
		public new object Value
		{
			get { return base.Value; }
			set { base.Value = (DateTime) value; }
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
	public class DateButton
	{
		public string Caption { get; set; }
	}
}
