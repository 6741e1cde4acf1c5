using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    /// <summary>
    /// Picker that starts with no date chosen and reports the fixed 1900-01-01 default while
    /// unchecked.
    /// </summary>
    public class BRAVONORKryptonDateTimePicker : KryptonDateTimePicker
    {
        public BRAVONORKryptonDateTimePicker()
        {
            //Porque admite la opcion None.
            Format = DateTimePickerFormat.Short;
            StateActive.Border.Color1 = Color.Black;
            StateNormal.Back.Color1 = Color.PaleGoldenrod;

            //Hoy:dd/MM/yyyy.
            CalendarTodayText = "Hoy:";

            //Para que el picker tenga un estado inicial representativo. La fecha de hoy.
            CalendarTodayDate = DateTime.Now;

            //Si no se pone fecha en el picker no debe devolver ningún valor.
            AlwaysActive = false;
        }

        /// <summary>
        /// Si el control esta "check", devuelve el value. Si no ToShortDate () = 01/01/1900.
        /// </summary>
        public DateTime Valor
        {
            get
            {
                // "1900-01-01" is in ISO form, so DateTime.Parse reads it the same way in any
                // culture.
                return Checked ? Value : DateTime.Parse("1900-01-01");
            }
        }

        /// <summary>
        /// Devuelve la fecha sin desbordamiento, inicializada a 01/01/1900 si el control no está checked
        /// </summary>
        /// <param name="diasAgregados">Se agregan al valor</param>
        /// <returns></returns>
        public DateTime FechaSinHora(int diasAgregados = 0)
        {
            DateTime result;
            if (!Checked)
                result = DateTime.Parse("1900-01-01");
            else
            {
                var fecha = Value;
                // AddDays throws ArgumentOutOfRangeException if the result falls outside the range
                // DateTime can hold. Days are added first and the time is then cut, so 23:59 plus
                // 1 day gives the next day at 00:00.
                fecha = fecha.AddDays(diasAgregados);
                result = fecha.Date;
            }

            return result;
        }

        /// <summary>
        /// Valor defecto del control.
        /// </summary>
        public DateTime ValorDefecto
        {
            get { return DateTime.Parse("1900-01-01"); }
        }
    }
}
