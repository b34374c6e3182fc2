// Stand-in for the Infragistics WinForms controls: the grid (on a DataGridView) and its drop-down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Binding shared by the grid and the drop-down: one column per public property of the list's
	/// items, one row per item.
	/// </summary>
	public abstract class UltraGridBase : Control
	{
		private object _dataSource;
		private IList _list;
		private bool _adding;

		internal UltraGridBase()
		{
			DataRows = new List<UltraGridRow>();
			DisplayLayout = new UltraGridLayout(this);
		}

		public event InitializeLayoutEventHandler InitializeLayout;

		public UltraGridLayout DisplayLayout { get; private set; }

		/// <summary>The bound list. Every assignment rebinds and raises InitializeLayout.</summary>
		public object DataSource
		{
			get { return _dataSource; }
			set
			{
				Unhook();
				_dataSource = value;
				var source = value as IListSource;
				_list = source != null ? source.GetList() : value as IList;
				var bindingList = _list as IBindingList;
				if (bindingList != null) bindingList.ListChanged += OnListChanged;
				OnUnbinding();
				DataRows.Clear();
				DisplayLayout.Band.Bind(value == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(value));
				Sync();
				if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs());
				OnBound();
			}
		}

		/// <summary>Rows of the list's items, in list order.</summary>
		internal List<UltraGridRow> DataRows { get; private set; }

		/// <summary>
		/// Matches the rows to the list's items again, keeping the row of every item still there.
		/// Lists that do not report their changes are checked this way whenever the grid is used.
		/// </summary>
		internal void Sync()
		{
			int count = _list == null ? 0 : _list.Count;
			bool same = count == DataRows.Count;
			for (int i = 0; same && i < count; i++) same = ReferenceEquals(DataRows[i].ListObject, _list[i]);
			if (same) return;

			var old = new List<UltraGridRow>(DataRows);
			DataRows.Clear();
			for (int i = 0; i < count; i++)
			{
				object item = _list[i];
				UltraGridRow row = old.FirstOrDefault(r => ReferenceEquals(r.ListObject, item));
				if (row != null) old.Remove(row);
				else row = new UltraGridRow(this, item);
				row.ListIndex = i;
				DataRows.Add(row);
			}
			foreach (UltraGridRow row in old) row.ListIndex = -1;
			OnRowsChanged();
		}

		/// <summary>Gives the row a new item, added to the list.</summary>
		internal void AddItem(UltraGridRow row)
		{
			row.ListObject = Activator.CreateInstance(ListBindingHelper.GetListItemType(_dataSource), true);
			row.Added = true;
			row.ListIndex = _list.Count;
			DataRows.Add(row);
			_adding = true;
			try
			{
				_list.Add(row.ListObject);
			}
			finally
			{
				_adding = false;
			}
			Sync();
		}

		internal virtual void OnUnbinding() { }
		internal virtual void OnBound() { }
		internal virtual void OnRowsChanged() { }
		internal virtual void LayoutChanged() { }
		internal virtual void InvalidateView() { }
		internal virtual void RowHeightChanged(UltraGridRow row) { }

		private void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (_adding) return;
			if (e.ListChangedType == ListChangedType.ItemChanged) InvalidateView();
			else Sync();
		}

		private void Unhook()
		{
			var bindingList = _list as IBindingList;
			if (bindingList != null) bindingList.ListChanged -= OnListChanged;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Unhook();
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// The grid. The rows, the active row and cell and the edit state live here; a DataGridView
	/// shows them and hands clicks and keys back.
	/// </summary>
	public class UltraGrid : UltraGridBase, ISupportInitialize
	{
		private readonly GridView _view;
		private readonly RowsCollection _rows;
		private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
		private List<UltraGridRow> _shown = new List<UltraGridRow>();
		private UltraGridRow _activeRow, _template, _leaving;
		private UltraGridCell _activeCell;
		private object _editValue;
		private bool _editDirty, _binding;
		private int _guard, _init;

		public UltraGrid()
		{
			_rows = new RowsCollection(this);
			Selected = new Selected(this);
			_view = new GridView(this);
			Controls.Add(_view);
		}

		public event CellEventHandler AfterCellUpdate;
		public event CellEventHandler CellChange;
		public event EventHandler AfterRowActivate;
		public event EventHandler AfterEnterEditMode;
		public event EventHandler AfterExitEditMode;
		public event CancelEventHandler BeforeEnterEditMode;
		public event BeforeExitEditModeEventHandler BeforeExitEditMode;
		public event CancelEventHandler BeforeRowDeactivate;
		public event CancelableRowEventHandler BeforeRowUpdate;

		public RowsCollection Rows { get { Sync(); return _rows; } }
		public UltraGridRow ActiveRow { get { Sync(); return _activeRow; } }
		public UltraGridCell ActiveCell { get { Sync(); return _activeCell; } }
		public Selected Selected { get; private set; }

		internal UltraGridCell EditCell { get; private set; }

		internal string EditText
		{
			get { return _editValue as string ?? EditCell.Column.Display(_editValue); }
		}

		/// <summary>Moves the active row or cell, or starts editing; false when nothing happened.</summary>
		public bool PerformAction(UltraGridAction action)
		{
			Sync();
			List<UltraGridRow> rows = DataRows.Where(r => r.IsVisible).ToList();
			UltraGridRow first = rows.FirstOrDefault(), last = rows.LastOrDefault();
			if (_template != null) rows.Add(_template);
			int at = rows.IndexOf(_activeRow);
			UltraGridColumn column = _activeCell == null ? null : _activeCell.Column;
			switch (action)
			{
				case UltraGridAction.AboveCell:
				case UltraGridAction.AboveRow:
					return at > 0 && Move(rows[at - 1], action == UltraGridAction.AboveCell ? column : null);
				case UltraGridAction.BelowCell:
				case UltraGridAction.BelowRow:
					return at >= 0 && at + 1 < rows.Count && Move(rows[at + 1], action == UltraGridAction.BelowCell ? column : null);
				case UltraGridAction.FirstRowInBand:
				case UltraGridAction.FirstRowInGrid:
					return first != null && Move(first, null);
				case UltraGridAction.LastRowInBand:
				case UltraGridAction.LastRowInGrid:
					return last != null && Move(last, null);
				case UltraGridAction.FirstCellInRow:
					return _activeRow != null && SetActive(_activeRow, TabCells(_activeRow).FirstOrDefault());
				case UltraGridAction.NextCellByTab:
					if (_activeRow == null) return false;
					List<UltraGridCell> cells = TabCells(_activeRow);
					int next = cells.IndexOf(_activeCell) + 1;
					if (next < cells.Count) return SetActive(_activeRow, cells[next]);
					return at + 1 < rows.Count && SetActive(rows[at + 1], TabCells(rows[at + 1]).FirstOrDefault());
				case UltraGridAction.EnterEditMode:
					return EnterEdit();
				case UltraGridAction.AddNew:
					if (_template == null || !SetActive(_template, TabCells(_template).FirstOrDefault())) return false;
					AddRow();
					return true;
			}
			// Any action not listed above does nothing in this stub and gives false, unlike
			// Infragistics, which also carries out the other actions of its UltraGridAction list,
			// such as leaving edit mode.
			return false;
		}

		/// <summary>Commits the text being edited and updates the active row.</summary>
		public void UpdateData()
		{
			Sync();
			CommitEdit();
			if (_activeRow != null && _activeRow != _template) UpdateRow(_activeRow);
		}

		void ISupportInitialize.BeginInit()
		{
			_init++;
		}

		void ISupportInitialize.EndInit()
		{
			_init--;
			BuildView();
		}

		private bool Move(UltraGridRow row, UltraGridColumn column)
		{
			return SetActive(row, column == null ? null : row.Cells[column.Key]);
		}

		private List<UltraGridCell> TabCells(UltraGridRow row)
		{
			return DisplayLayout.Band.ShownColumns().Select(c => row.Cells[c.Key])
				.Where(c => c.Column.CellActivation != Activation.Disabled && !c.Hidden).ToList();
		}

		/// <summary>
		/// Makes the row (and cell, or none) active. Leaving a row ends its edit, asks
		/// BeforeRowDeactivate and updates it through BeforeRowUpdate; any of them can keep it.
		/// </summary>
		internal bool SetActive(UltraGridRow row, UltraGridCell cell)
		{
			Sync();
			if (cell != null && (cell.Row != row || cell.Column.CellActivation == Activation.Disabled)) return false;
			if (row != null && row.ListIndex < 0 && row != _template) return false;
			if (row == _activeRow)
			{
				if (cell == _activeCell) return true;
				if (!ExitEdit(false)) return false;
				_activeCell = cell;
				ShowCurrent();
				return true;
			}
			if (!ExitEdit(false)) return false;
			UltraGridRow old = _activeRow;
			if (old != null && old != _template && old != _leaving)
			{
				var args = new CancelEventArgs();
				_leaving = old;
				try
				{
					if (BeforeRowDeactivate != null) BeforeRowDeactivate(this, args);
				}
				finally
				{
					_leaving = null;
				}
				if (args.Cancel) return false;
				Sync();
				// The handler moved or removed the row itself: go on from where it is now.
				if (_activeRow != old) return SetActive(row, cell);
				if (!UpdateRow(old)) return false;
			}
			_activeRow = row;
			_activeCell = cell;
			ShowCurrent();
			if (AfterRowActivate != null) AfterRowActivate(this, EventArgs.Empty);
			return true;
		}

		private bool UpdateRow(UltraGridRow row)
		{
			if (!row.Dirty && !row.Added) return true;
			var args = new CancelableRowEventArgs();
			if (BeforeRowUpdate != null) BeforeRowUpdate(this, args);
			if (args.Cancel) return false;
			row.Dirty = row.Added = false;
			return true;
		}

		/// <summary>Writes the value to the bound item (the template row takes a new item first).</summary>
		internal void SetValue(UltraGridCell cell, object value)
		{
			object converted = cell.Column.ToPropertyType(value);
			if (cell.Row == _template) AddRow();
			cell.Column.Property.SetValue(cell.Row.ListObject, converted);
			if (cell.Row == _activeRow) cell.Row.Dirty = true;
			if (cell == EditCell)
			{
				_editValue = cell.Value;
				_editDirty = false;
				ShowEditor();
			}
			InvalidateView();
			if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs(cell));
		}

		/// <summary>The template row becomes a row of a new list item, and a new template follows it.</summary>
		private void AddRow()
		{
			UltraGridRow row = _template;
			_template = new UltraGridRow(this, null);
			AddItem(row);
			BuildView();
		}

		private bool EnterEdit()
		{
			UltraGridCell cell = _activeCell;
			if (cell == null || !cell.CanEnterEditMode) return false;
			if (EditCell == cell) return true;
			var args = new CancelEventArgs();
			if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, args);
			if (args.Cancel || _activeCell != cell) return false;
			if (cell.Row == _template) AddRow();
			EditCell = cell;
			_editValue = cell.Value;
			_editDirty = false;
			ShowEditor();
			if (AfterEnterEditMode != null) AfterEnterEditMode(this, EventArgs.Empty);
			return true;
		}

		private bool ExitEdit(bool cancel)
		{
			if (EditCell == null) return true;
			if (!cancel)
			{
				var args = new BeforeExitEditModeEventArgs();
				if (BeforeExitEditMode != null) BeforeExitEditMode(this, args);
				if (args.Cancel) return false;
				CommitEdit();
			}
			EditCell = null;
			_editDirty = false;
			ShowEditor();
			if (AfterExitEditMode != null) AfterExitEditMode(this, EventArgs.Empty);
			return true;
		}

		private void CommitEdit()
		{
			if (EditCell == null || !_editDirty) return;
			_editDirty = false;
			object value;
			try
			{
				value = EditCell.Column.ToPropertyType(_editValue);
			}
			catch (Exception)
			{
				// Text that is no value of the column's type is dropped.
				_editValue = EditCell.Value;
				ShowEditor();
				return;
			}
			SetValue(EditCell, value);
		}

		private void Toggle()
		{
			if (EditCell != _activeCell && !EnterEdit()) return;
			_editValue = !(_editValue is bool && (bool) _editValue);
			_editDirty = true;
			InvalidateView();
			if (CellChange != null) CellChange(this, new CellEventArgs(EditCell));
		}

		internal void DropDown()
		{
			var combo = _view.EditingControl as ComboBox;
			if (combo != null) combo.DroppedDown = true;
		}

		internal void ClearSelection()
		{
			_view.ClearSelection();
		}

		internal override void OnUnbinding()
		{
			_binding = true;
			EditCell = null;
			_editDirty = false;
			_activeRow = _template = null;
			_activeCell = null;
			_shown = new List<UltraGridRow>();
			ShowEditor();
		}

		internal override void OnBound()
		{
			_binding = false;
			BuildView();
			UltraGridRow first = DataRows.FirstOrDefault(r => r.IsVisible);
			if (first != null) SetActive(first, null);
		}

		internal override void OnRowsChanged()
		{
			if (_activeRow != null && _activeRow.ListIndex < 0 && _activeRow != _template)
			{
				_activeRow = null;
				_activeCell = null;
			}
			if (EditCell != null && EditCell.Row.ListIndex < 0 && EditCell.Row != _template) EditCell = null;
			BuildView();
		}

		internal override void LayoutChanged()
		{
			BuildView();
		}

		internal override void InvalidateView()
		{
			_view.Invalidate();
		}

		internal override void RowHeightChanged(UltraGridRow row)
		{
			int index = _shown.IndexOf(row);
			if (index >= 0 && index < _view.RowCount && row.Height > 0) _view.Rows[index].Height = row.Height;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			OnPreviewKeyDown(new PreviewKeyDownEventArgs(keyData));
			var args = new KeyEventArgs(keyData);
			OnKeyDown(args);
			if (args.Handled) return true;
			switch (keyData)
			{
				case Keys.Up:
					PerformAction(UltraGridAction.AboveCell);
					return true;
				case Keys.Down:
					PerformAction(UltraGridAction.BelowCell);
					return true;
				case Keys.Tab:
					PerformAction(UltraGridAction.NextCellByTab);
					return true;
				case Keys.Enter:
				case Keys.F2:
					if (EditCell == null) PerformAction(UltraGridAction.EnterEditMode);
					else ExitEdit(false);
					return true;
				case Keys.Escape:
					if (EditCell == null) break;
					ExitEdit(true);
					return true;
				case Keys.Left:
				case Keys.Right:
				case Keys.Home:
				case Keys.End:
				case Keys.PageUp:
				case Keys.PageDown:
					// Caret keys belong to the editor; the grid itself does not move on them.
					if (EditCell == null) return true;
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (_view.EditingControl != null) _view.EditingControl.Focus();
			else _view.Focus();
		}

		protected override void OnLeave(EventArgs e)
		{
			ExitEdit(false);
			base.OnLeave(e);
		}

		// ---- The view ----

		private void BuildView()
		{
			if (_binding || _init > 0) return;
			UltraGridOverride o = DisplayLayout.Override;
			bool template = o.AllowAddNew == AllowAddNew.TemplateOnBottom && DataSource != null;
			if (template != (_template != null)) _template = template ? new UltraGridRow(this, null) : null;
			_guard++;
			try
			{
				_view.CurrentCell = null;
				_view.RowCount = 0;
				_view.Columns.Clear();
				foreach (UltraGridColumn column in DisplayLayout.Band.ShownColumns()) _view.Columns.Add(ViewColumn(column));
				if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && _view.Columns.Count > 0)
					_view.Columns[_view.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				_view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
					? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				_view.ColumnHeadersVisible = DisplayLayout.Band.ColHeadersVisible;
				_view.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
				if (o.MinRowHeight > 1) _view.RowTemplate.MinimumHeight = o.MinRowHeight;
				if (o.DefaultRowHeight > 0) _view.RowTemplate.Height = Math.Max(o.DefaultRowHeight, _view.RowTemplate.MinimumHeight);
				Color back = DisplayLayout.Appearance.BackColor;
				if (back.A == 255) _view.BackgroundColor = back;

				_shown = DataRows.Where(r => r.IsVisible).ToList();
				if (_template != null) _shown.Add(_template);
				if (_view.Columns.Count > 0) _view.RowCount = _shown.Count;
				for (int i = 0; i < _view.RowCount; i++)
					if (_shown[i].Height > 0) _view.Rows[i].Height = _shown[i].Height;
			}
			finally
			{
				_guard--;
			}
			ShowEditor();
		}

		private DataGridViewColumn ViewColumn(UltraGridColumn column)
		{
			DataGridViewColumn view;
			if (column.IsCheck) view = new DataGridViewCheckBoxColumn();
			else if (column.EditorComponent != null)
			{
				var combo = new DataGridViewComboBoxColumn();
				combo.Items.AddRange(column.EditorComponent.Texts());
				view = combo;
			}
			else view = new DataGridViewTextBoxColumn();
			view.Tag = column;
			view.Name = column.Key;
			view.HeaderText = column.Header.Caption;
			view.ToolTipText = column.Header.ToolTipText ?? string.Empty;
			view.SortMode = DataGridViewColumnSortMode.NotSortable;
			view.MinimumWidth = Math.Max(2, column.MinWidth);
			view.Width = Math.Max(view.MinimumWidth, column.Width > 0 ? column.Width : 100);
			view.FillWeight = view.Width;
			HAlign align = Appearance.Pick(new[] { column.Header.AppearanceSet, DisplayLayout.Override.Header }, a => a.TextHAlign);
			if (align != HAlign.Default) view.HeaderCell.Style.Alignment = ViewAlign(align);
			return view;
		}

		private static DataGridViewContentAlignment ViewAlign(HAlign align)
		{
			return align == HAlign.Left ? DataGridViewContentAlignment.MiddleLeft
				: align == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
		}

		/// <summary>Puts the view's current cell on the active row and cell.</summary>
		private void ShowCurrent()
		{
			int row = _activeRow == null ? -1 : _shown.IndexOf(_activeRow);
			int column = 0;
			if (_activeCell != null)
				for (int i = 0; i < _view.Columns.Count; i++)
					if (_view.Columns[i].Tag == _activeCell.Column) column = i;
			_guard++;
			try
			{
				if (row < 0 || row >= _view.RowCount || _view.Columns.Count == 0)
				{
					_view.CurrentCell = null;
					_view.ClearSelection();
				}
				else _view.CurrentCell = _view[column, row];
			}
			finally
			{
				_guard--;
			}
		}

		/// <summary>Opens the view's editor on the cell being edited, or closes it.</summary>
		private void ShowEditor()
		{
			_guard++;
			try
			{
				if (EditCell == null || EditCell.Column.IsCheck || !_view.IsHandleCreated)
				{
					if (_view.IsCurrentCellInEditMode) _view.EndEdit();
				}
				else
				{
					ShowCurrent();
					if (_view.IsCurrentCellInEditMode)
					{
						if (_view.EditingControl != null) _view.EditingControl.Text = EditText;
					}
					else if (!_view.BeginEdit(true) || _view.EditingControl == null)
					{
						// Mono loses the editor when the row's last edited cell had another kind of
						// editor; the second time it opens.
						_view.EndEdit();
						_view.CurrentCell = null;
						ShowCurrent();
						_view.BeginEdit(true);
					}
				}
			}
			finally
			{
				_guard--;
			}
			_view.Invalidate();
		}

		private UltraGridCell ViewCell(int rowIndex, int columnIndex)
		{
			if (rowIndex < 0 || rowIndex >= _shown.Count || columnIndex < 0 || columnIndex >= _view.Columns.Count) return null;
			return _shown[rowIndex].Cells[((UltraGridColumn) _view.Columns[columnIndex].Tag).Key];
		}

		private object ViewValue(int rowIndex, int columnIndex)
		{
			UltraGridCell cell = ViewCell(rowIndex, columnIndex);
			if (cell == null || cell.Hidden) return null;
			if (!cell.Column.IsCheck) return cell.Text;
			object value = cell == EditCell ? _editValue : cell.Value;
			return value is bool && (bool) value;
		}

		/// <summary>Cell look: the cell's, row's, column's, active or template row's and the grid's appearances, in that order.</summary>
		private void ViewStyle(DataGridViewCellFormattingEventArgs e)
		{
			UltraGridCell cell = ViewCell(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			UltraGridOverride o = DisplayLayout.Override;
			Appearance[] layers =
			{
				cell.AppearanceSet, cell.Row.CellAppearanceSet, cell.Column.CellAppearanceSet,
				cell.Row == _activeRow ? o.ActiveRow : null, cell.Row == _template ? o.TemplateAddRow : null, o.Cell, o.Row
			};
			DataGridViewCellStyle style = e.CellStyle;
			Color back = Appearance.Pick(layers, a => a.BackColor);
			if (back.A == 255) style.BackColor = back;
			Color fore = cell.Column.CellActivation == Activation.Disabled ? SystemColors.GrayText : Appearance.Pick(layers, a => a.ForeColor);
			if (!fore.IsEmpty) style.ForeColor = style.SelectionForeColor = fore;
			HAlign align = Appearance.Pick(layers, a => a.TextHAlign);
			if (align != HAlign.Default) style.Alignment = ViewAlign(align);
			Font font = Appearance.Font(layers, style.Font ?? Font);
			if (font != (style.Font ?? Font))
			{
				string key = font.Style + "/" + font.SizeInPoints;
				Font cached;
				if (_fonts.TryGetValue(key, out cached)) font.Dispose();
				else _fonts[key] = cached = font;
				style.Font = cached;
			}
		}

		private void ClickCell(int rowIndex, int columnIndex)
		{
			if (rowIndex < 0 || rowIndex >= _shown.Count) return;
			UltraGridRow row = _shown[rowIndex];
			UltraGridCell cell = ViewCell(rowIndex, columnIndex);
			bool rowSelect = DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect;
			if (cell == null || rowSelect || cell.Column.CellActivation == Activation.Disabled)
			{
				SetActive(row, null);
				return;
			}
			if (!SetActive(row, cell)) return;
			if (cell.Column.IsCheck) Toggle();
			else EnterEdit();
		}

		private void TypeChar(KeyPressEventArgs e)
		{
			if (char.IsControl(e.KeyChar) || _activeCell == null) return;
			e.Handled = true;
			if (_activeCell.Column.IsCheck)
			{
				if (e.KeyChar == ' ') Toggle();
				return;
			}
			// Mono's view passes the key on itself to an editor already open (opened by a KeyDown handler).
			if (_view.EditingControl != null) return;
			if (EditCell == null && !EnterEdit()) return;
			var text = _view.EditingControl as TextBox;
			if (text == null) return;
			var args = new KeyPressEventArgs(e.KeyChar);
			OnEditorKeyPress(text, args);
			if (!args.Handled) text.SelectedText = args.KeyChar.ToString();
		}

		private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control == null) return;
			e.Control.TextChanged -= OnEditorChanged;
			e.Control.TextChanged += OnEditorChanged;
			var list = e.Control as ComboBox;
			if (list != null)
			{
				// Mono's combo editor raises no TextChanged when an item is picked from the list.
				list.SelectedIndexChanged -= OnEditorChanged;
				list.SelectedIndexChanged += OnEditorChanged;
			}
			var text = e.Control as TextBox;
			if (text == null) return;
			text.KeyPress -= OnEditorKeyPress;
			text.KeyPress += OnEditorKeyPress;
			text.MaxLength = EditCell != null && EditCell.Column.MaxLength > 0 ? EditCell.Column.MaxLength : 32767;
		}

		private void OnEditorChanged(object sender, EventArgs e)
		{
			if (_guard > 0 || EditCell == null) return;
			var combo = sender as ComboBox;
			_editValue = combo != null ? EditCell.Column.EditorComponent.ValueAt(combo.SelectedIndex) : ((Control) sender).Text;
			_editDirty = true;
			if (CellChange != null) CellChange(this, new CellEventArgs(EditCell));
		}

		private void OnEditorKeyPress(object sender, KeyPressEventArgs e)
		{
			var text = (TextBox) sender;
			if (EditCell == null || char.IsControl(e.KeyChar)) return;
			if ((EditCell.Column.MaskInput ?? string.Empty).Contains('U')) e.KeyChar = char.ToUpper(e.KeyChar);
			string typed = text.Text.Substring(0, text.SelectionStart) + e.KeyChar + text.Text.Substring(text.SelectionStart + text.SelectionLength);
			e.Handled = !EditCell.Column.Accepts(typed);
		}

		/// <summary>Shows the grid's rows; selection, edits and moves all go through the grid.</summary>
		private sealed class GridView : DataGridView
		{
			private readonly UltraGrid _grid;

			internal GridView(UltraGrid grid)
			{
				_grid = grid;
				Dock = DockStyle.Fill;
				VirtualMode = true;
				EditMode = DataGridViewEditMode.EditProgrammatically;
				SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				MultiSelect = false;
				AllowUserToAddRows = false;
				AllowUserToDeleteRows = false;
				AllowUserToResizeRows = false;
				EditingControlShowing += grid.OnEditingControlShowing;
			}

			protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
			{
				base.OnCellValueNeeded(e);
				e.Value = _grid.ViewValue(e.RowIndex, e.ColumnIndex);
			}

			protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
			{
				_grid.ViewStyle(e);
				base.OnCellFormatting(e);
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				HitTestInfo hit = HitTest(e.X, e.Y);
				if (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader)
				{
					base.OnMouseDown(e);
					return;
				}
				Focus();
				_grid.ClickCell(hit.RowIndex, hit.Type == DataGridViewHitTestType.Cell ? hit.ColumnIndex : -1);
			}

			protected override void OnKeyPress(KeyPressEventArgs e)
			{
				_grid.TypeChar(e);
				base.OnKeyPress(e);
			}

			protected override bool ProcessDataGridViewKey(KeyEventArgs e)
			{
				return false;
			}

			protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
			{
			}

			protected override void OnDoubleClick(EventArgs e)
			{
				base.OnDoubleClick(e);
				_grid.OnDoubleClick(e);
			}
		}
	}

	/// <summary>What is selected in the grid's view.</summary>
	public class Selected
	{
		internal Selected(UltraGrid grid)
		{
			// Cells and Rows are one and the same object in this stub, while Infragistics keeps
			// the selected cells and the selected rows in separate collections.
			Cells = Rows = new SelectedCollection(grid);
		}

		public SelectedCollection Cells { get; private set; }
		public SelectedCollection Rows { get; private set; }
	}

	public class SelectedCollection
	{
		private readonly UltraGrid _grid;

		internal SelectedCollection(UltraGrid grid)
		{
			_grid = grid;
		}

		/// <summary>
		/// This collection holds no items in this stub, so Clear only clears the view's highlight.
		/// In Infragistics the collection holds the selected rows or cells, and Clear empties it.
		/// </summary>
		public void Clear()
		{
			_grid.ClearSelection();
		}
	}

	/// <summary>A drop-down list for grid columns (see UltraGridColumn.EditorComponent).</summary>
	public class UltraCombo : UltraGridBase
	{
		public string DisplayMember { get; set; }
		public string ValueMember { get; set; }

		internal object[] Texts()
		{
			Sync();
			return DataRows.Select(r => (object) r.Cells[DisplayMember].Text).ToArray();
		}

		internal object ValueAt(int index)
		{
			Sync();
			return index >= 0 && index < DataRows.Count ? DataRows[index].Cells[ValueMember].Value : null;
		}

		/// <summary>The DisplayMember text of the row whose ValueMember is the value; null if none is.</summary>
		internal string TextOf(object value)
		{
			Sync();
			UltraGridRow row = DataRows.FirstOrDefault(r => Equals(r.Cells[ValueMember].Value, value));
			return row == null ? null : row.Cells[DisplayMember].Text;
		}
	}

	/// <summary>The editor of a drop-down cell.</summary>
	public class UltraGridComboEditor
	{
		private readonly UltraGridCell _cell;

		internal UltraGridComboEditor(UltraGridCell cell)
		{
			_cell = cell;
		}

		public bool IsInEditMode { get { return _cell.IsInEditMode; } }

		public void DropDown()
		{
			((UltraGrid) _cell.Row.Grid).DropDown();
		}
	}
}
