/*
 * Converts between typed lists, DataTable objects and a Windows Forms grid by reflection. List to
 * table builds one column per public property of T and one row per item. Table to list creates a T
 * for each row and fills the properties whose names equal column names, running each cell through
 * GetValue to coerce it to the property type. The grid conversion copies cell values into a table
 * with one column per grid column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace BRAVONOR.Utility
{
    public class Convertidores
    {
        public static DataTable ConvertirListADataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection properties =
               TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            // Nullable property types are unwrapped for the column type, e.g. an int? property
            // yields an Int32 column, and its nulls are stored as DBNull.
            foreach (PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);

            // An empty list yields a table with the columns but no rows.
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                // Null property values are written as DBNull.Value.
                foreach (PropertyDescriptor prop in properties)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        public static List<T> ConvertirDataTableAList<T>(DataTable dt)
        {
            PropertyInfo[] propertiesClase = typeof(T).GetProperties();
            List<T> listaDatos = new List<T>();

            foreach (DataRow fila in dt.Rows)
            {
                // T must have a public parameterless constructor, or CreateInstance throws.
                T instanciaObjeto = Activator.CreateInstance<T>();
                foreach (var propiedadObjeto in propertiesClase)
                {
                    // Column names are compared case-sensitively with property names; a property
                    // with no matching column keeps its default value, and extra columns are
                    // ignored.
                    foreach (DataColumn columna in dt.Columns)
                    {
                        if (propiedadObjeto.Name == columna.ColumnName)
                        {
                            Type type = propiedadObjeto.PropertyType;
                            object value = GetValue(fila[columna.ColumnName], type);
                            propiedadObjeto.SetValue(instanciaObjeto, value, null);
                            break;
                        }
                    }
                }
                listaDatos.Add(instanciaObjeto);
            }

            return listaDatos;
        }

        /// <summary>
        /// Coerces a cell value to targetType by parsing its string form with the current culture.
        /// For the listed numeric, bool and DateTime types, a null, DBNull or unparseable value
        /// yields the type's default, since TryParse writes that default on failure: "12" gives 12
        /// for int and "abc" gives 0. For string, null becomes an empty string. byte[] and every
        /// other type, nullable ones included, pass the value through with DBNull mapped to null.
        /// </summary>
        private static object GetValue(object ob, Type targetType)
        {
            if (targetType == null)
                return null;
            else if (targetType == typeof(string))
            {
                return ob == null ? "" : ob.ToString();
            }
            else if (targetType == typeof(int))
            {
                int mOut = 0;
                int.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(Int16))
            {
                Int16 mOut = 0;
                Int16.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;

            }
            else if (targetType == typeof(Int64))
            {
                Int64 mOut = 0;
                Int64.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(UInt16))
            {

                UInt16 mOut = 0;
                UInt16.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(UInt32))
            {

                UInt32 mOut = 0;
                UInt32.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(UInt64))
            {
                UInt64 mOut = 0;
                UInt64.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(double))
            {
                double mOut = 0;
                double.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(DateTime))
            {
                DateTime mOut = DateTime.MinValue;
                DateTime.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(bool))
            {
                bool mOut = false;
                bool.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(decimal))
            {
                decimal mOut = decimal.MinValue;
                decimal.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(float))
            {
                float mOut = 0;
                float.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(byte))
            {
                byte mOut = 0;
                byte.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else if (targetType == typeof(byte[]))
            {
                // A non-DBNull value that is not a byte array makes the cast throw.
                return ob == DBNull.Value ? null : (byte[])ob;
            }
            else if (targetType == typeof(sbyte))
            {
                sbyte mOut = 0;
                sbyte.TryParse(ob == null ? "" : ob.ToString(), out mOut);
                return mOut;
            }
            else
                return ob == DBNull.Value ? null : ob;
        }

        /// <summary>
        /// Every column is added with the DataTable default type, string, and each row array is
        /// filled at the column's index from the cell under that column's name.
        /// </summary>
        public static DataTable ConvertirDataGridViewADataTable(System.Windows.Forms.DataGridView data)
        {
            DataTable table = new DataTable();
            foreach (System.Windows.Forms.DataGridViewColumn col in data.Columns)
            {
                table.Columns.Add(col.Name);
            }

            foreach (System.Windows.Forms.DataGridViewRow row in data.Rows)
            {
                object[] rowO;
                rowO = new object[row.Cells.Count];
                foreach (System.Windows.Forms.DataGridViewColumn col in data.Columns)
                {
                    rowO[col.Index] = row.Cells[col.Name].Value;
                }
                table.Rows.Add(rowO);
            }
            return table;
        }
    }
}
