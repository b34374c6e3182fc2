// Stand-in for the Infragistics WinForms controls: appearances and shared enums (Infragistics.Win).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum HAlign { Default, Left, Center, Right }
	/// <summary>
	/// The library's VAlign also has Top and Bottom; this stub keeps only Default and Middle.
	/// </summary>
	public enum VAlign { Default, Middle }
	/// <summary>
	/// Like the other enums in this stub, this one holds only some of the library's members; the
	/// library's border style also has values such as Default, Inset and Raised.
	/// </summary>
	public enum UIElementBorderStyle { None, Solid, Dotted, InsetSoft, Rounded3, WindowsVista }
	public enum UIElementButtonStyle { Office2010Button, VisualStudio2005Button, WindowsVista, WindowsVistaButton }
	public enum GradientStyle { Vertical, Horizontal, Elliptical, BackwardDiagonal }
	public enum GradientAlignment { Element }
	public enum TextTrimming { EllipsisCharacter }
	public enum HeaderStyle { WindowsVista, WindowsXPCommand }
	public enum EmbeddableElementDisplayStyle { WindowsVista }
	public enum DropDownStyle { DropDown }
	public enum EditCheckStyle { ToggleButton }

	public class CheckEditor
	{
		public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
	}

	public class ValueListItem
	{
		public object DataValue { get; set; }
		public string DisplayText { get; set; }

		public override string ToString()
		{
			return DisplayText ?? Convert.ToString(DataValue);
		}
	}

	/// <summary>
	/// This stub keeps only Bold and SizeInPoints; the library's FontData also carries the font
	/// name, italic, underline and strikeout.
	/// </summary>
	public class FontData
	{
		private readonly Appearance _owner;
		private DefaultableBoolean _bold;
		private float _size;

		internal FontData(Appearance owner)
		{
			_owner = owner;
		}

		public DefaultableBoolean Bold
		{
			get { return _bold; }
			set { _bold = value; _owner.OnChanged(); }
		}

		public string BoldAsString
		{
			get { return Bold.ToString(); }
			set { Bold = (DefaultableBoolean) Enum.Parse(typeof(DefaultableBoolean), value, true); }
		}

		/// <summary>0 keeps the size of the control's font.</summary>
		public float SizeInPoints
		{
			get { return _size; }
			set { _size = value; _owner.OnChanged(); }
		}
	}

	/// <summary>
	/// A set of visual settings. Unset values (Empty, Default, 0, null) fall through to the next
	/// appearance in line, and at the end to the control's own settings.
	/// </summary>
	public class Appearance
	{
		private Color _backColor, _foreColor;
		private HAlign _textHAlign, _imageHAlign;
		private VAlign _textVAlign, _imageVAlign;
		private object _image;
		private Cursor _cursor;

		public Appearance()
		{
			FontData = new FontData(this);
		}

		internal event EventHandler Changed;

		internal void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}

		public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
		public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
		public FontData FontData { get; private set; }
		public HAlign TextHAlign { get { return _textHAlign; } set { _textHAlign = value; OnChanged(); } }
		public object Image { get { return _image; } set { _image = value; OnChanged(); } }
		public HAlign ImageHAlign { get { return _imageHAlign; } set { _imageHAlign = value; OnChanged(); } }
		public VAlign ImageVAlign { get { return _imageVAlign; } set { _imageVAlign = value; OnChanged(); } }
		public Cursor Cursor { get { return _cursor; } set { _cursor = value; OnChanged(); } }

		public string TextHAlignAsString
		{
			get { return TextHAlign.ToString(); }
			set { TextHAlign = (HAlign) Enum.Parse(typeof(HAlign), value, true); }
		}

		public string TextVAlignAsString
		{
			get { return TextVAlign.ToString(); }
			set { _textVAlign = (VAlign) Enum.Parse(typeof(VAlign), value, true); OnChanged(); }
		}

		/// <summary>
		/// In the library TextVAlign is a public property with a setter; here it is internal and
		/// read-only, so a vertical alignment can be set only through TextVAlignAsString.
		/// </summary>
		internal VAlign TextVAlign { get { return _textVAlign; } }

		// Kept, not drawn: WinForms controls have no gradient, cell border or disabled colours.
		public Color BackColor2 { get; set; }
		public Color BackColorDisabled { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColorDisabled { get; set; }
		public TextTrimming TextTrimming { get; set; }

		public void ResetBorderColor()
		{
			BorderColor = Color.Empty;
		}

		/// <summary>The first set value among the layers, the top layer first.</summary>
		internal static T Pick<T>(IEnumerable<Appearance> layers, Func<Appearance, T> value)
		{
			foreach (Appearance a in layers)
			{
				if (a == null) continue;
				T v = value(a);
				if (!EqualityComparer<T>.Default.Equals(v, default(T))) return v;
			}
			return default(T);
		}

		internal static T Pick<T>(IEnumerable<Appearance> layers, Func<Appearance, T> value, T fallback)
		{
			T v = Pick(layers, value);
			return EqualityComparer<T>.Default.Equals(v, default(T)) ? fallback : v;
		}

		internal static Font Font(IEnumerable<Appearance> layers, Font font)
		{
			DefaultableBoolean bold = Pick(layers, a => a.FontData.Bold);
			float size = Pick(layers, a => a.FontData.SizeInPoints, font.SizeInPoints);
			FontStyle style = bold == DefaultableBoolean.True ? font.Style | FontStyle.Bold
				: bold == DefaultableBoolean.False ? font.Style & ~FontStyle.Bold : font.Style;
			return style == font.Style && size == font.SizeInPoints ? font : new Font(font.FontFamily, size, style, GraphicsUnit.Point);
		}

		internal static ContentAlignment Align(ContentAlignment current, HAlign h, VAlign v)
		{
			int c = (int) current;
			int column = (c & 0x111) != 0 ? 0 : (c & 0x222) != 0 ? 1 : 2;
			int row = c < 0x10 ? 0 : c < 0x100 ? 1 : 2;
			if (h != HAlign.Default) column = (int) h - 1;
			if (v == VAlign.Middle) row = 1;
			return (ContentAlignment) ((1 << column) << (4 * row));
		}
	}

	/// <summary>
	/// Holds the appearance of a plain WinForms control and applies it to the control whenever
	/// it, or the control's font, changes. The top appearance (a checked look) is applied over the
	/// base one while showTop says so.
	/// </summary>
	internal sealed class AppearanceHost
	{
		private readonly Control _control;
		private readonly Func<bool> _showTop;
		private Appearance _base, _top;
		private bool _applying, _backSet, _foreSet;

		internal AppearanceHost(Control control, Func<bool> showTop = null)
		{
			_control = control;
			_showTop = showTop;
			control.FontChanged += (s, e) => Apply();
		}

		internal Appearance Base
		{
			get { return _base ?? (Base = new Appearance()); }
			set { Swap(ref _base, value); }
		}

		internal Appearance Top
		{
			get { return _top ?? (Top = new Appearance()); }
			set { Swap(ref _top, value); }
		}

		private void Swap(ref Appearance slot, Appearance value)
		{
			if (slot != null) slot.Changed -= OnChanged;
			slot = value;
			if (value != null) value.Changed += OnChanged;
			Apply();
		}

		private void OnChanged(object sender, EventArgs e)
		{
			Apply();
		}

		internal void Apply()
		{
			if (_applying) return;
			_applying = true;
			try
			{
				Appearance[] layers = _showTop != null && _showTop() ? new[] { _top, _base } : new[] { _base };
				Color back = Appearance.Pick(layers, a => a.BackColor);
				if (!back.IsEmpty || _backSet)
				{
					// TextBox, ComboBox and DateTimePicker take no transparent colour.
					try { _control.BackColor = back; } catch (ArgumentException) { }
					_backSet = !back.IsEmpty;
				}
				Color fore = Appearance.Pick(layers, a => a.ForeColor);
				if (!fore.IsEmpty || _foreSet)
				{
					_control.ForeColor = fore;
					_foreSet = !fore.IsEmpty;
				}
				Font font = Appearance.Font(layers, _control.Font);
				if (font != _control.Font) _control.Font = font;
				Cursor cursor = Appearance.Pick(layers, a => a.Cursor);
				if (cursor != null) _control.Cursor = cursor;

				HAlign h = Appearance.Pick(layers, a => a.TextHAlign);
				VAlign v = Appearance.Pick(layers, a => a.TextVAlign);
				Image image = Appearance.Pick(layers, a => a.Image as Image);
				HAlign imageH = Appearance.Pick(layers, a => a.ImageHAlign);
				VAlign imageV = Appearance.Pick(layers, a => a.ImageVAlign);
				var label = _control as Label;
				var button = _control as ButtonBase;
				var text = _control as TextBox;
				if (label != null)
				{
					if (h != HAlign.Default || v != VAlign.Default) label.TextAlign = Appearance.Align(label.TextAlign, h, v);
					if (image != null) label.Image = image;
					if (imageH != HAlign.Default || imageV != VAlign.Default) label.ImageAlign = Appearance.Align(label.ImageAlign, imageH, imageV);
				}
				if (button != null)
				{
					if (h != HAlign.Default || v != VAlign.Default) button.TextAlign = Appearance.Align(button.TextAlign, h, v);
					if (image != null) button.Image = image;
					if (imageH != HAlign.Default || imageV != VAlign.Default) button.ImageAlign = Appearance.Align(button.ImageAlign, imageH, imageV);
				}
				if (text != null && h != HAlign.Default)
					text.TextAlign = h == HAlign.Left ? HorizontalAlignment.Left : h == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Right;
			}
			finally
			{
				_applying = false;
			}
		}
	}
}
