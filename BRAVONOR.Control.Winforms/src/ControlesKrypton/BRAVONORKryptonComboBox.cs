using System;
using System.Data;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    /// <summary>
    /// Combo con el esquema de colores compartido, que se llena desde un DataTable.
    /// </summary>
    public class BRAVONORKryptonComboBox : KryptonComboBox
    {
        public BRAVONORKryptonComboBox()
        {
            StateActive.ComboBox.Border.Color1 = Color.Black;
            StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            AlwaysActive = false;
        }

        /// <summary>
        /// Valor elegido como texto; "" si no hay ninguno (o si se eligió la fila "TODOS").
        /// </summary>
        public string Valor
        {
            get { return SelectedValue == null ? "" : SelectedValue.ToString(); }
        }

        /// <summary>
        /// Enlaza la tabla al combo. Con agregarTodos antepone la fila "TODOS" de valor vacío (filtros y reportes);
        /// la tabla recibida no se modifica.
        /// </summary>
        public void LlenarCombo(DataTable tabla, string valueMember, string displayMember, bool agregarTodos = false)
        {
            if (agregarTodos)
            {
                tabla = tabla.Copy();
                var fila = tabla.NewRow();
                fila[valueMember] = tabla.Columns[valueMember].DataType == typeof(string) ? (object)"" : DBNull.Value;
                fila[displayMember] = "TODOS";
                tabla.Rows.InsertAt(fila, 0);
            }
            DataSource = null;
            ValueMember = valueMember;
            DisplayMember = displayMember;
            DataSource = tabla;
        }

        /// <summary>
        /// Igual, con la columna 0 como valor y la 1 como texto (las tablas de las colecciones: Id, Nombre).
        /// </summary>
        public void LlenarCombo(DataTable tabla, bool agregarTodos = false)
        {
            LlenarCombo(tabla, tabla.Columns[0].ColumnName, tabla.Columns[1].ColumnName, agregarTodos);
        }
    }
}
