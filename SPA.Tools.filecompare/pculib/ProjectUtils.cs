using Microsoft.Office.Interop.MSProject;
using System;
using System.Globalization;

namespace pculib
{
    public static class ProjectUtils
    {
        /// <summary>
        /// Returns false rather than throwing when Project cannot open the file.
        /// </summary>
        public static bool TryOpenFile(Application app, string fileName, bool readOnly)
        {
            try
            {
                return app.FileOpenEx(fileName, readOnly);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Failures come back as false, not as exceptions.
        /// </summary>
        public static bool TryShowAllTasks(Application app)
        {
            try
            {
                app.OutlineShowAllTasks();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Microsoft Project gives a date field as a date, or the text "NA" where it is unset
        /// </summary>
        /// <returns>the date, or DateTime.MinValue where it is unset</returns>
        public static DateTime ParseProjectDate(object value)
        {
            // Any value that is not a DateTime, null included, becomes MinValue.
            return value is DateTime date ? date : DateTime.MinValue;
        }

        /// <summary>
        /// Microsoft Project gives durations and work in minutes, and "NA" where a field is unset
        /// </summary>
        /// <returns>the number, or 0 where it is unset</returns>
        public static double ParseProjectDouble(object value)
        {
            // Only FormatException is caught: text such as NA gives 0, null gives 0 through
            // Convert, and other failures still throw. The invariant culture makes a dot the
            // decimal separator on every machine.
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
        }
    }
}
