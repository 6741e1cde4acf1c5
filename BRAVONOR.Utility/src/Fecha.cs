/*
 * Computes week and month boundaries for a date, using today when the argument is null, and
 * returns them with the time of day cleared. Weeks start on Monday.
 */
using System;

namespace BRAVONOR.Utility
{
    public class Fecha
    {
        public static DateTime PrimerDiaSemana(DateTime? fechaActual)
        {
            // (DayOfWeek + 6) % 7 counts days since Monday: Sunday (0) gives 6, Monday (1) gives
            // 0, Wednesday (3) gives 2.
            var mPrimerDiaSemana = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            if (fechaActual != null)
            {
                mPrimerDiaSemana = fechaActual.Value.AddDays(-(((int)fechaActual.Value.DayOfWeek + 6) % 7));
            }
            return mPrimerDiaSemana.Date;
        }

        public static DateTime PrimerDiaMes(DateTime? fechaActual)
        {
            // Steps back Day - 1 days, e.g. the 17th moves back 16 days to the 1st.
            var mPrimerDiaMes = DateTime.Today.AddDays(1 - Convert.ToDouble(DateTime.Today.Day));
            if (fechaActual != null)
            {
                mPrimerDiaMes = fechaActual.Value.AddDays(1 - Convert.ToDouble(fechaActual.Value.Day));
            }
            return mPrimerDiaMes.Date;
        }

        public static DateTime UltimoDiaMes(DateTime? fechaActual)
        {
            // Steps forward by the days left in the month, e.g. 10 February in a leap year moves
            // 29 - 10 = 19 days to the 29th.
            var mUltimoDiaMes = DateTime.Now.AddDays(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) - DateTime.Today.Day);
            if (fechaActual != null)
            {
                mUltimoDiaMes = fechaActual.Value.AddDays(DateTime.DaysInMonth(fechaActual.Value.Year, fechaActual.Value.Month) - fechaActual.Value.Day);
            }
            return mUltimoDiaMes.Date;
        }
    }
}
