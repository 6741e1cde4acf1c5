// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton toolkit): KryptonDataGridView on DataGridView
// and its numeric, check box and date columns on the WinForms column types. The numeric and date
// columns show their values with the decimals and date format they are given. Under Mono the grid
// also mends nine gaps of Mono's DataGridView (see the "Mono" region).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            StateCommon = new PaletteDataGridViewStates(Aplicar);
            StateNormal = new PaletteDataGridViewStates(Aplicar);
            Aplicar();
            if (Type.GetType("Mono.Runtime") != null && campoLista != null && campoIndice != null)
                campoLista.SetValue(Columns, new ListaColumnas(this, (ArrayList)campoLista.GetValue(Columns)));
        }

        public PaletteDataGridViewStates StateCommon { get; }
        public PaletteDataGridViewStates StateNormal { get; }

        private void Aplicar()
        {
            if (StateNormal == null) return;
            BackgroundColor = Estilo.Enum(StateNormal.BackStyle, StateCommon.BackStyle) == PaletteBackStyle.GridBackgroundList
                ? SystemColors.Window : Estilo.Fondo;
            ColumnHeadersDefaultCellStyle.WrapMode = Estilo.Enum(StateNormal.HeaderColumn.Content.MultiLine, StateCommon.HeaderColumn.Content.MultiLine) == InheritBool.True
                ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            RowHeadersDefaultCellStyle.WrapMode = Estilo.Enum(StateNormal.HeaderRow.Content.MultiLine, StateCommon.HeaderRow.Content.MultiLine) == InheritBool.True
                ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            Invalidate();
        }

        /// <summary>HeaderColumn.Content.Draw = False leaves the column headers without text.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (!e.Handled && e.RowIndex == -1 && e.ColumnIndex >= 0
                && Estilo.Enum(StateNormal.HeaderColumn.Content.Draw, StateCommon.HeaderColumn.Content.Draw) == InheritBool.False)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        #region Mono

        private static readonly FieldInfo campoLista = typeof(BaseCollection).GetField("list", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly FieldInfo campoIndice = typeof(DataGridViewColumn).GetField("displayIndex", BindingFlags.NonPublic | BindingFlags.Instance);
        private List<DataGridViewColumn> orden = new List<DataGridViewColumn>();

        /// <summary>
        /// Mono renumbers DisplayIndex with a sort in which the column just given a new DisplayIndex loses
        /// the tie with the one already there, so it does not move. Its column list is replaced by this one,
        /// which is asked for its items right before that sort: the moved column is then put at its new
        /// place and the others shift, as in .NET.
        /// </summary>
        private sealed class ListaColumnas : ArrayList
        {
            private readonly KryptonDataGridView grilla;
            internal ListaColumnas(KryptonDataGridView grilla, ArrayList columnas) : base(columnas) { this.grilla = grilla; }

            public override Array ToArray(Type type)
            {
                grilla.Reordenar(this);
                return base.ToArray(type);
            }
        }

        private void Reordenar(IList lista)
        {
            var columnas = lista.Cast<DataGridViewColumn>().ToList();
            if (columnas.Count == orden.Count && columnas.All(orden.Contains))
            {
                var movidas = columnas.Where(c => c.DisplayIndex != orden.IndexOf(c)).ToList();
                if (movidas.Count == 1)
                {
                    var movida = movidas[0];
                    var destino = Math.Min(movida.DisplayIndex, orden.Count - 1);
                    orden.Remove(movida);
                    orden.Insert(destino, movida);
                    for (var i = 0; i < orden.Count; i++)
                        campoIndice.SetValue(orden[i], i);
                    return;
                }
            }
            orden = columnas.OrderBy(c => c.DisplayIndex).ToList();
        }

        /// <summary>
        /// Mono's check box cell ignores TrueValue/FalseValue ("S"/"N"): it shows them unchecked, toggles them
        /// from a wrong state, parses to true/false and formats them as themselves. Its check box and combo box
        /// columns get cells that do as .NET does.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            var columna = e.Column as DataGridViewCheckBoxColumn;
            if (Type.GetType("Mono.Runtime") != null && columna != null && !(columna.CellTemplate is CeldaMarca))
            {
                var anterior = (DataGridViewCheckBoxCell)columna.CellTemplate;
                columna.CellTemplate = new CeldaMarca { TrueValue = anterior.TrueValue, FalseValue = anterior.FalseValue, ThreeState = anterior.ThreeState };
            }
            var lista = e.Column as DataGridViewComboBoxColumn;
            if (Type.GetType("Mono.Runtime") != null && lista != null && !(lista.CellTemplate is CeldaLista))
            {
                var anterior = (DataGridViewComboBoxCell)lista.CellTemplate;
                lista.CellTemplate = new CeldaLista { DataSource = anterior.DataSource, ValueMember = anterior.ValueMember, DisplayMember = anterior.DisplayMember };
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Mono's combo box cell neither shows the DisplayMember of its value nor stores the ValueMember of the
        /// item picked (it keeps the shown text): both are looked up here in the cell's DataSource, as in .NET.
        /// </summary>
        private sealed class CeldaLista : DataGridViewComboBoxCell
        {
            private object Buscar(object dato, string de, string a)
            {
                if (DataSource == null || dato == null || string.IsNullOrEmpty(ValueMember) || string.IsNullOrEmpty(DisplayMember))
                    return null;
                foreach (object item in (IEnumerable)ListBindingHelper.GetList(DataSource))
                {
                    var propiedades = TypeDescriptor.GetProperties(item);
                    if (propiedades[de] != null && propiedades[a] != null && Convert.ToString(propiedades[de].GetValue(item)) == Convert.ToString(dato))
                        return propiedades[a].GetValue(item);
                }
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return Buscar(value, ValueMember, DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return Buscar(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private sealed class CeldaMarca : DataGridViewCheckBoxCell
        {
            private bool Marcada(object valor)
            {
                return valor is bool ? (bool)valor : valor is CheckState ? (CheckState)valor == CheckState.Checked : valor != null && Equals(valor, TrueValue);
            }

            private bool ConValores { get { return TrueValue != null && !ThreeState; } }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return ConValores ? Marcada(value) : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context)
            {
                return ConValores && !EditingCellValueChanged ? Marcada(Value) : base.GetEditingCellFormattedValue(context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return ConValores && formattedValue is bool ? ((bool)formattedValue ? TrueValue : FalseValue)
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            /// <summary>Mono toggles from the editing value only once it changed; before that it starts from the real value.</summary>
            private void Preparar()
            {
                if (ConValores && !EditingCellValueChanged)
                {
                    EditingCellFormattedValue = Marcada(Value);
                    EditingCellValueChanged = true;
                }
            }

            protected override void OnContentClick(DataGridViewCellEventArgs e)
            {
                if (!ReadOnly) Preparar();
                base.OnContentClick(e);
            }

            protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
            {
                if (!ReadOnly && (e.KeyData & Keys.Space) == Keys.Space) Preparar();
                base.OnKeyUp(e, rowIndex);
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
                object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                if (!ConValores)
                {
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                    return;
                }
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                    paintParts & ~DataGridViewPaintParts.ContentForeground);
                if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                {
                    bool marcada = EditingCellValueChanged ? Marcada(EditingCellFormattedValue) : Marcada(value);
                    var caja = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(graphics, caja, ButtonState.Flat | (marcada ? ButtonState.Checked : ButtonState.Normal));
                }
            }
        }

        /// <summary>Mono gives RowPostPaint the row's own style, without the grid's font.</summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.InheritedRowStyle.Font == null)
            {
                var estilo = new DataGridViewCellStyle(e.InheritedRowStyle) { Font = DefaultCellStyle.Font ?? Font };
                e = new DataGridViewRowPostPaintEventArgs(this, e.Graphics, e.ClipBounds, e.RowBounds, e.RowIndex, e.State,
                    e.ErrorText, estilo, e.IsFirstDisplayedRow, e.IsLastVisibleRow);
            }
            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// Mono leaves FirstDisplayedCell null: it is the cell of the first displayed row and column, and
        /// setting it scrolls to that row.
        /// </summary>
        public new DataGridViewCell FirstDisplayedCell
        {
            get
            {
                if (Type.GetType("Mono.Runtime") == null) return base.FirstDisplayedCell;
                var columna = FirstDisplayedScrollingColumnIndex >= 0 ? FirstDisplayedScrollingColumnIndex
                    : Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? -1;
                return FirstDisplayedScrollingRowIndex >= 0 && columna >= 0 ? this[columna, FirstDisplayedScrollingRowIndex] : null;
            }
            set
            {
                if (Type.GetType("Mono.Runtime") == null) base.FirstDisplayedCell = value;
                else if (value != null) FirstDisplayedScrollingRowIndex = value.RowIndex;
            }
        }

        /// <summary>Mono never raises CellContentDoubleClick: a double click on a cell raises it too.</summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (Type.GetType("Mono.Runtime") != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                OnCellContentDoubleClick(e);
        }

        /// <summary>
        /// .NET ignores a column's ReadOnly set while the grid is ReadOnly, so clearing the grid's ReadOnly
        /// leaves every column editable; Mono keeps those column flags.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            if (!ReadOnly && Type.GetType("Mono.Runtime") != null)
                foreach (DataGridViewColumn columna in Columns)
                    columna.ReadOnly = false;
            base.OnReadOnlyChanged(e);
        }

        /// <summary>
        /// Mono never raises DefaultValuesNeeded; it raises UserAddedRow, with the row for new records, when
        /// the current cell enters that row, which is when .NET raises DefaultValuesNeeded.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
                OnDefaultValuesNeeded(new DataGridViewRowEventArgs(e.Row));
            base.OnUserAddedRow(e);
        }

        /// <summary>
        /// .NET turns the row for new records into a real row when its editing starts; Mono only after
        /// CellEndEdit, so until then its cells read as empty. Mono's own step is taken here first.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && AllowUserToAddRows && e.RowIndex == NewRowIndex)
            {
                const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;
                typeof(DataGridView).GetField("new_row_editing", privado).SetValue(this, false);
                typeof(DataGridView).GetField("editing_row", privado).SetValue(this, null);
                typeof(DataGridView).GetMethod("PrepareEditingRow", privado).Invoke(this, new object[] { true, false });
            }
            base.OnCellEndEdit(e);
        }

        #endregion
    }

    public class KryptonDataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public KryptonDataGridViewNumericUpDownColumn() : base(new CeldaNumerica()) { }

        public int DecimalPlaces { get; set; }
        public decimal Increment { get; set; } = 1;
        public decimal Maximum { get; set; } = 100;
        public decimal Minimum { get; set; }
        public bool ThousandsSeparator { get; set; }

        public override object Clone()
        {
            var copia = (KryptonDataGridViewNumericUpDownColumn)base.Clone();
            copia.DecimalPlaces = DecimalPlaces;
            copia.Increment = Increment;
            copia.Maximum = Maximum;
            copia.Minimum = Minimum;
            copia.ThousandsSeparator = ThousandsSeparator;
            return copia;
        }

        private class CeldaNumerica : DataGridViewTextBoxCell
        {
            /// <summary>An edited number is kept as decimal (Mono would parse it with the converter of the old value, e.g. Int32, and refuse "3.50").</summary>
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return decimal.TryParse(Convert.ToString(formattedValue), out var numero) ? numero
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                var columna = OwningColumn as KryptonDataGridViewNumericUpDownColumn;
                if (columna != null && string.IsNullOrEmpty(cellStyle.Format) && value != null && value != DBNull.Value
                    && decimal.TryParse(Convert.ToString(value), out var numero))
                    return numero.ToString((columna.ThousandsSeparator ? "N" : "F") + columna.DecimalPlaces);
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }
    }

    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
    }

    public class KryptonDataGridViewDateTimePickerColumn : DataGridViewColumn
    {
        public KryptonDataGridViewDateTimePickerColumn() : base(new CeldaFecha()) { }

        public DateTimePickerFormat Format { get; set; } = DateTimePickerFormat.Long;
        public string CustomFormat { get; set; } = "";
        public bool Checked { get; set; }
        public DateTime CalendarTodayDate { get; set; } = DateTime.Today;

        public override object Clone()
        {
            var copia = (KryptonDataGridViewDateTimePickerColumn)base.Clone();
            copia.Format = Format;
            copia.CustomFormat = CustomFormat;
            copia.Checked = Checked;
            copia.CalendarTodayDate = CalendarTodayDate;
            return copia;
        }

        private class CeldaFecha : DataGridViewTextBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                var columna = OwningColumn as KryptonDataGridViewDateTimePickerColumn;
                if (columna != null && string.IsNullOrEmpty(cellStyle.Format) && value is DateTime fecha)
                {
                    switch (columna.Format)
                    {
                        case DateTimePickerFormat.Short: return fecha.ToString("d");
                        case DateTimePickerFormat.Time: return fecha.ToString("T");
                        case DateTimePickerFormat.Custom: return fecha.ToString(columna.CustomFormat);
                        default: return fecha.ToString("D");
                    }
                }
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }
    }
}
