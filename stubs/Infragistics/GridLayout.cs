// Stand-in for the Infragistics WinForms controls: the grid's layout, columns, rows and cells
// (Infragistics.Win.UltraWinGrid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Imitates the UltraWinGrid layout objects: a layout holds a single band whose columns come
	/// from the bound items' property descriptors, along with appearances, column filters, rows and
	/// cells. Setters that shape the view call Layout.Changed, which asks the grid to rebuild, and
	/// appearance setters invalidate the view. Cells read and write the bound item's property
	/// directly, and the column converts typed text to the property's type.
	/// </summary>
	public enum Activation { AllowEdit, NoEdit, Disabled }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum ColumnStyle { Default, DropDown, DropDownList }
	public enum FilterComparisionOperator { NotEquals }
	public enum PerformAutoSizeType { VisibleRows }
	public enum RowSizing { AutoFixed }
	public enum RowSizingArea { RowBordersOnly }
	public enum SiblingRow { Next, Previous }
	public enum RefreshRow { RefreshDisplay }
	public enum Nullable { Automatic, Nothing }
	public enum CellClickAction { EditAndSelectText, RowSelect }
	public enum HeaderClickAction { SortMulti }
	public enum ScrollBounds { ScrollToFill, ScrollToLastItem }
	public enum ScrollStyle { Immediate }
	public enum Scrollbars { None }
	public enum SelectType { None, Single }
	public enum ViewStyle { SingleBand }
	public enum AllowAddNew { Default, TemplateOnBottom }
	public enum AddNewBoxStyle { Compact }

	public enum UltraGridAction
	{
		AboveCell, AboveRow, AddNew, BelowCell, BelowRow, EnterEditMode, FirstCellInRow, FirstRowInBand,
		FirstRowInGrid, LastRowInBand, LastRowInGrid, NextCellByTab
	}

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
	public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		internal InitializeLayoutEventArgs() { }
	}

	public class CellEventArgs : EventArgs
	{
		internal CellEventArgs(UltraGridCell cell)
		{
			Cell = cell;
		}

		public UltraGridCell Cell { get; private set; }
	}

	public class CancelableRowEventArgs : CancelEventArgs
	{
		internal CancelableRowEventArgs() { }
	}

	public class BeforeExitEditModeEventArgs : CancelEventArgs
	{
		internal BeforeExitEditModeEventArgs() { }
	}

	public class UltraGridLayout
	{
		private readonly UltraGridBand[] _bands;
		private Appearance _appearance;
		private AutoFitStyle _autoFitStyle;

		internal UltraGridLayout(UltraGridBase grid)
		{
			Grid = grid;
			// Only one band is ever created, so child lists get no band of their own, unlike
			// Infragistics, which shows hierarchical data in further bands.
			_bands = new[] { new UltraGridBand(this) };
			Override = new UltraGridOverride(this);
			AddNewBox = new AddNewBox();
			GroupByBox = new GroupByBox();
		}

		internal UltraGridBase Grid { get; private set; }
		internal UltraGridBand Band { get { return _bands[0]; } }

		public UltraGridBand[] Bands { get { return _bands; } }
		public UltraGridOverride Override { get; private set; }
		public AddNewBox AddNewBox { get; private set; }
		public GroupByBox GroupByBox { get; private set; }
		public Appearance Appearance { get { return Get(ref _appearance); } set { Set(ref _appearance, value); } }
		public AutoFitStyle AutoFitStyle { get { return _autoFitStyle; } set { _autoFitStyle = value; Changed(); } }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public DefaultableBoolean ColumnChooserEnabled { get; set; }
		public Color DefaultSelectedBackColor { get; set; }
		public Color DefaultSelectedForeColor { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public Scrollbars Scrollbars { get; set; }
		public ViewStyle ViewStyle { get; set; }

		internal Appearance Get(ref Appearance slot)
		{
			if (slot == null) Set(ref slot, new Appearance());
			return slot;
		}

		internal void Set(ref Appearance slot, Appearance value)
		{
			slot = value;
			if (value != null) value.Changed += (s, e) => Grid.InvalidateView();
			Grid.InvalidateView();
		}

		/// <summary>Something that shapes the view changed: the grid rebuilds it.</summary>
		internal void Changed()
		{
			Grid.LayoutChanged();
		}
	}

	public class AddNewBox
	{
		public AddNewBoxStyle Style { get; set; }
	}

	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public Appearance PromptAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
	}

	public class UltraGridOverride
	{
		private readonly UltraGridLayout _layout;
		private Appearance _activeRow, _cardArea, _cell, _groupByRow, _header, _row, _templateAddRow;
		private AllowAddNew _allowAddNew;
		private DefaultableBoolean _rowSelectors;
		private int _defaultRowHeight, _minRowHeight;

		internal UltraGridOverride(UltraGridLayout layout)
		{
			_layout = layout;
		}

		public Appearance ActiveRowAppearance { get { return _layout.Get(ref _activeRow); } set { _layout.Set(ref _activeRow, value); } }
		public Appearance CardAreaAppearance { get { return _layout.Get(ref _cardArea); } set { _layout.Set(ref _cardArea, value); } }
		public Appearance CellAppearance { get { return _layout.Get(ref _cell); } set { _layout.Set(ref _cell, value); } }
		public Appearance GroupByRowAppearance { get { return _layout.Get(ref _groupByRow); } set { _layout.Set(ref _groupByRow, value); } }
		public Appearance HeaderAppearance { get { return _layout.Get(ref _header); } set { _layout.Set(ref _header, value); } }
		public Appearance RowAppearance { get { return _layout.Get(ref _row); } set { _layout.Set(ref _row, value); } }
		public Appearance TemplateAddRowAppearance { get { return _layout.Get(ref _templateAddRow); } set { _layout.Set(ref _templateAddRow, value); } }

		public AllowAddNew AllowAddNew { get { return _allowAddNew; } set { _allowAddNew = value; _layout.Changed(); } }
		public DefaultableBoolean RowSelectors { get { return _rowSelectors; } set { _rowSelectors = value; _layout.Changed(); } }
		public int DefaultRowHeight { get { return _defaultRowHeight; } set { _defaultRowHeight = value; _layout.Changed(); } }
		public int MinRowHeight { get { return _minRowHeight; } set { _minRowHeight = value; _layout.Changed(); } }
		public CellClickAction CellClickAction { get; set; }

		public int ActiveCellBorderThickness { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public int CellPadding { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public RowSizing RowSizing { get; set; }
		public RowSizingArea RowSizingArea { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public SelectType SelectTypeCol { get; set; }
		public SelectType SelectTypeRow { get; set; }

		// Unset appearances are read without creating them.
		internal Appearance ActiveRow { get { return _activeRow; } }
		internal Appearance Cell { get { return _cell; } }
		internal Appearance Header { get { return _header; } }
		internal Appearance Row { get { return _row; } }
		internal Appearance TemplateAddRow { get { return _templateAddRow; } }
	}

	/// <summary>The grid's only band: one column per public property of the bound list's items.</summary>
	public class UltraGridBand
	{
		private bool _colHeadersVisible = true;

		internal UltraGridBand(UltraGridLayout layout)
		{
			Layout = layout;
			Columns = new ColumnsCollection();
			ColumnFilters = new ColumnFiltersCollection(this);
		}

		internal UltraGridLayout Layout { get; private set; }

		public ColumnsCollection Columns { get; private set; }
		public ColumnFiltersCollection ColumnFilters { get; private set; }
		public bool ColHeadersVisible { get { return _colHeadersVisible; } set { _colHeadersVisible = value; Layout.Changed(); } }

		internal void Bind(PropertyDescriptorCollection properties)
		{
			Columns.Items.Clear();
			ColumnFilters.Items.Clear();
			foreach (PropertyDescriptor property in properties)
				Columns.Items.Add(new UltraGridColumn(this, property, Columns.Items.Count));
		}

		/// <summary>Shown columns, in their visible positions.</summary>
		internal List<UltraGridColumn> ShownColumns()
		{
			return Columns.Items.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
		}

		internal bool Passes(UltraGridRow row)
		{
			return ColumnFilters.Items.Values.All(f => f.Passes(row));
		}
	}

	public class ColumnsCollection : IEnumerable<UltraGridColumn>
	{
		internal readonly List<UltraGridColumn> Items = new List<UltraGridColumn>();

		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn column = Items.FirstOrDefault(c => c.Key == key);
				if (column == null) throw new ArgumentException("No column with key '" + key + "'.", "key");
				return column;
			}
		}

		public IEnumerator<UltraGridColumn> GetEnumerator()
		{
			return Items.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class ColumnFiltersCollection
	{
		private readonly UltraGridBand _band;
		internal readonly Dictionary<string, ColumnFilter> Items = new Dictionary<string, ColumnFilter>();

		internal ColumnFiltersCollection(UltraGridBand band)
		{
			_band = band;
		}

		public ColumnFilter this[string key]
		{
			get
			{
				ColumnFilter filter;
				if (!Items.TryGetValue(key, out filter))
					Items[key] = filter = new ColumnFilter(_band.Columns[key]);
				return filter;
			}
		}
	}

	/// <summary>Rows whose cell matches a condition are filtered out of the view.</summary>
	public class ColumnFilter
	{
		private readonly UltraGridColumn _column;

		internal ColumnFilter(UltraGridColumn column)
		{
			_column = column;
			FilterConditions = new FilterConditionsCollection(column);
		}

		public FilterConditionsCollection FilterConditions { get; private set; }

		public void ClearFilterConditions()
		{
			FilterConditions.Items.Clear();
			_column.Band.Layout.Changed();
		}

		internal bool Passes(UltraGridRow row)
		{
			if (row.ListObject == null) return true;
			object value = row.Cells[_column.Key].Value;
			return FilterConditions.Items.All(c => !Same(value, c.Value));
		}

		/// <summary>Numbers compare by value whatever their types (a double 0 equals a decimal 0).</summary>
		private static bool Same(object a, object b)
		{
			if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
			return Equals(a, b);
		}

		private static bool IsNumber(object value)
		{
			return value != null && IsNumber(value.GetType());
		}

		internal static bool IsNumber(Type type)
		{
			TypeCode code = Type.GetTypeCode(type);
			return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}
	}

	public class FilterConditionsCollection
	{
		private readonly UltraGridColumn _column;
		internal readonly List<KeyValuePair<FilterComparisionOperator, object>> Items = new List<KeyValuePair<FilterComparisionOperator, object>>();

		internal FilterConditionsCollection(UltraGridColumn column)
		{
			_column = column;
		}

		public void Add(FilterComparisionOperator comparisionOperator, object compareValue)
		{
			Items.Add(new KeyValuePair<FilterComparisionOperator, object>(comparisionOperator, compareValue));
			_column.Band.Layout.Changed();
		}
	}

	public class ColumnHeader
	{
		private readonly UltraGridColumn _column;
		private Appearance _appearance;
		private string _caption, _toolTipText;
		private int _visiblePosition;

		internal ColumnHeader(UltraGridColumn column, int position)
		{
			_column = column;
			_visiblePosition = position;
		}

		private UltraGridLayout Layout { get { return _column.Band.Layout; } }

		public Appearance Appearance { get { return Layout.Get(ref _appearance); } set { Layout.Set(ref _appearance, value); } }
		public string Caption { get { return _caption ?? _column.Key; } set { _caption = value; Layout.Changed(); } }
		public int VisiblePosition { get { return _visiblePosition; } set { _visiblePosition = value; Layout.Changed(); } }
		public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; Layout.Changed(); } }

		internal Appearance AppearanceSet { get { return _appearance; } }
	}

	public class UltraGridColumn
	{
		private Appearance _cellAppearance;
		private bool _hidden;
		private int _width, _minWidth;
		private UltraCombo _editorComponent;

		internal UltraGridColumn(UltraGridBand band, PropertyDescriptor property, int index)
		{
			Band = band;
			Property = property;
			Index = index;
			Header = new ColumnHeader(this, index);
		}

		internal UltraGridBand Band { get; private set; }
		internal PropertyDescriptor Property { get; private set; }
		internal int Index { get; private set; }
		internal Appearance CellAppearanceSet { get { return _cellAppearance; } }

		internal bool IsCheck
		{
			get { return Property.PropertyType == typeof(bool) || Property.PropertyType == typeof(bool?); }
		}

		public string Key { get { return Property.Name; } }
		public ColumnHeader Header { get; private set; }
		public Appearance CellAppearance { get { return Band.Layout.Get(ref _cellAppearance); } set { Band.Layout.Set(ref _cellAppearance, value); } }
		public bool Hidden { get { return _hidden; } set { _hidden = value; Band.Layout.Changed(); } }
		public int Width { get { return _width; } set { _width = value; Band.Layout.Changed(); } }
		public int MinWidth { get { return _minWidth; } set { _minWidth = value; Band.Layout.Changed(); } }
		public int MaxWidth { get; set; }
		public Activation CellActivation { get; set; }

		/// <summary>Format string of the shown value, e.g. "n2".</summary>
		public string Format { get; set; }

		/// <summary>
		/// Limits typing: a mask of 'n' digits with ',' and '.' takes a number with as many whole and
		/// decimal digits; any other mask goes position by position ('n' digit, 'U' upper-case letter,
		/// '\x' or any other character itself).
		/// </summary>
		public string MaskInput { get; set; }

		public MaskMode MaskDataMode { get; set; }
		public MaskMode MaskDisplayMode { get; set; }
		public int MaxLength { get; set; }

		/// <summary>Nothing stores an emptied text cell as null (other cells take their type's default).</summary>
		public Nullable Nullable { get; set; }

		public ColumnStyle Style { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }

		/// <summary>The drop-down the cells pick from: they store its ValueMember and show its DisplayMember.</summary>
		public UltraCombo EditorComponent { get { return _editorComponent; } set { _editorComponent = value; Band.Layout.Changed(); } }

		public void PerformAutoResize(PerformAutoSizeType type)
		{
			Font font = Band.Layout.Grid.Font;
			int width = TextRenderer.MeasureText(Header.Caption, font).Width;
			foreach (UltraGridRow row in Band.Layout.Grid.DataRows.Where(r => Band.Passes(r)))
				width = Math.Max(width, TextRenderer.MeasureText(row.Cells[Key].Text, font).Width);
			Width = width + 8;
		}

		/// <summary>Whether text being typed fits MaskInput and MaxLength.</summary>
		internal bool Accepts(string text)
		{
			if (MaxLength > 0 && text.Length > MaxLength) return false;
			string mask = MaskInput;
			if (string.IsNullOrEmpty(mask)) return true;
			if (mask.All(c => c == 'n' || c == ',' || c == '.'))
			{
				int dot = mask.IndexOf('.');
				int whole = (dot < 0 ? mask : mask.Substring(0, dot)).Count(c => c == 'n');
				int fraction = dot < 0 ? 0 : mask.Substring(dot).Count(c => c == 'n');
				return Regex.IsMatch(text, "^\\d{0," + whole + "}" + (fraction > 0 ? "([.,]\\d{0," + fraction + "})?" : "") + "$");
			}
			int i = 0;
			for (int m = 0; m < mask.Length && i < text.Length; m++, i++)
			{
				char c = mask[m];
				if (c == 'n' && !char.IsDigit(text[i])) return false;
				if (c == 'U' && !char.IsUpper(text[i])) return false;
				if (c == '\\' && m + 1 < mask.Length) c = mask[++m];
				else if (c == 'n' || c == 'U') continue;
				if (text[i] != c) return false;
			}
			return i == text.Length;
		}

		internal string Display(object value)
		{
			if (EditorComponent != null) return EditorComponent.TextOf(value);
			if (value == null) return string.Empty;
			var formattable = value as IFormattable;
			return Format != null && formattable != null
				? formattable.ToString(Format, CultureInfo.CurrentCulture)
				: Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary>Turns a typed or assigned value into one of the property's type.</summary>
		internal object ToPropertyType(object value)
		{
			Type type = Property.PropertyType;
			Type target = System.Nullable.GetUnderlyingType(type) ?? type;
			CultureInfo culture = CultureInfo.CurrentCulture;
			var text = value as string;
			if (text != null && text.Trim().Length == 0)
				value = target == typeof(string) && Nullable != Nullable.Nothing ? string.Empty : null;
			if (value == null) return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
			if (target.IsInstanceOfType(value)) return value;

			var conversions = target.GetMethods().Where(m => (m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == target).ToList();
			text = value as string;
			if (text != null)
			{
				bool numeric = ColumnFilter.IsNumber(target) || conversions.Any(m => m.GetParameters()[0].ParameterType == typeof(decimal));
				if (!numeric) return TypeDescriptor.GetConverter(target).ConvertFromString(null, culture, text.Trim());
				decimal number;
				if (!decimal.TryParse(text, NumberStyles.Number, culture, out number))
					number = decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
				value = number;
				if (target.IsInstanceOfType(value)) return value;
			}
			var conversion = conversions.FirstOrDefault(m => m.GetParameters()[0].ParameterType == value.GetType());
			if (conversion != null) return conversion.Invoke(null, new[] { value });
			return Convert.ChangeType(value, target, culture);
		}
	}

	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGrid _grid;

		internal RowsCollection(UltraGrid grid)
		{
			_grid = grid;
		}

		public int Count { get { return _grid.DataRows.Count; } }

		/// <summary>Rows that pass the column filters.</summary>
		public int VisibleRowCount { get { return _grid.DataRows.Count(r => r.IsVisible); } }

		public UltraGridRow this[int index] { get { return _grid.DataRows[index]; } }

		public IEnumerator<UltraGridRow> GetEnumerator()
		{
			return _grid.DataRows.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A row of the grid: one item of the bound list, or the template add-row (no item yet) that
	/// takes a new item on its first edit.
	/// </summary>
	public class UltraGridRow
	{
		private Appearance _cellAppearance;
		private int _height;

		internal UltraGridRow(UltraGridBase grid, object listObject)
		{
			Grid = grid;
			ListObject = listObject;
			ListIndex = -1;
			Cells = new CellsCollection(this);
		}

		internal UltraGridBase Grid { get; private set; }
		internal bool Added { get; set; }
		internal bool Dirty { get; set; }
		internal bool IsTemplate { get { return ListObject == null; } }
		internal bool IsVisible { get { return Grid.DisplayLayout.Band.Passes(this); } }
		internal Appearance CellAppearanceSet { get { return _cellAppearance; } }

		/// <summary>Position of the item in the bound list; -1 for the template add-row or a removed item.</summary>
		public int ListIndex { get; internal set; }

		public object ListObject { get; internal set; }
		public CellsCollection Cells { get; private set; }
		public Appearance CellAppearance { get { return Grid.DisplayLayout.Get(ref _cellAppearance); } set { Grid.DisplayLayout.Set(ref _cellAppearance, value); } }

		/// <summary>True for the template add-row and for a new row until it is updated.</summary>
		public bool IsAddRow { get { return IsTemplate || Added; } }

		public int Index { get { return Grid.DataRows.IndexOf(this); } }
		public int VisibleIndex { get { return Grid.DataRows.Where(r => r.IsVisible).ToList().IndexOf(this); } }

		public int Height
		{
			get { return _height; }
			set { _height = value; Grid.RowHeightChanged(this); }
		}

		public object GetCellValue(string key)
		{
			return Cells[key].Value;
		}

		public bool HasNextSibling()
		{
			return GetSibling(SiblingRow.Next) != null;
		}

		public bool HasPrevSibling()
		{
			return GetSibling(SiblingRow.Previous) != null;
		}

		public UltraGridRow GetSibling(SiblingRow sibling)
		{
			int index = Index;
			if (index < 0) return null;
			index += sibling == SiblingRow.Next ? 1 : -1;
			return index >= 0 && index < Grid.DataRows.Count ? Grid.DataRows[index] : null;
		}

		public void Activate()
		{
			var grid = Grid as UltraGrid;
			if (grid != null) grid.SetActive(this, null);
		}

		public void Refresh(RefreshRow refresh)
		{
			Grid.InvalidateView();
		}
	}

	public class CellsCollection
	{
		private readonly UltraGridRow _row;
		private readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();

		internal CellsCollection(UltraGridRow row)
		{
			_row = row;
		}

		public UltraGridCell this[string key]
		{
			get
			{
				UltraGridColumn column = _row.Grid.DisplayLayout.Band.Columns[key];
				UltraGridCell cell;
				if (!_cells.TryGetValue(column, out cell)) _cells[column] = cell = new UltraGridCell(_row, column);
				return cell;
			}
		}
	}

	public class UltraGridCell
	{
		private Appearance _appearance;
		private bool _hidden;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			Row = row;
			Column = column;
		}

		private UltraGrid Grid { get { return Row.Grid as UltraGrid; } }
		internal Appearance AppearanceSet { get { return _appearance; } }

		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }
		public Appearance Appearance { get { return Row.Grid.DisplayLayout.Get(ref _appearance); } set { Row.Grid.DisplayLayout.Set(ref _appearance, value); } }
		public bool Hidden { get { return _hidden; } set { _hidden = value; Row.Grid.InvalidateView(); } }

		/// <summary>The bound item's property; setting it writes the property at once.</summary>
		public object Value
		{
			get { return Row.ListObject == null ? null : Column.Property.GetValue(Row.ListObject); }
			set { Grid.SetValue(this, value); }
		}

		/// <summary>The shown text; while editing, the text being typed.</summary>
		public string Text
		{
			get { return IsInEditMode ? Grid.EditText : Column.Display(Value); }
		}

		public bool IsInEditMode { get { return Grid != null && Grid.EditCell == this; } }

		public bool CanEnterEditMode
		{
			get { return Column.CellActivation == Activation.AllowEdit && !Hidden && !Column.Hidden && !Column.Property.IsReadOnly; }
		}

		public ColumnStyle StyleResolved { get { return Column.Style; } }

		/// <summary>An UltraGridComboEditor for drop-down columns, else null.</summary>
		public object EditorResolved { get { return Column.EditorComponent == null ? null : new UltraGridComboEditor(this); } }

		public void Activate()
		{
			Grid.SetActive(Row, this);
		}
	}
}
