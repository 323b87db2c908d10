// Stand-in for Microsoft Project's Project, read from a plain tab-separated text file:
// line 1: StatusDate, a tab, and a date or NA; line 2: the names of the Task members that the columns hold;
// then one task a line, where an empty line is a blank row, which Tasks gives as null.
// A member that the file leaves out reads as Microsoft Project gives it unset; dates are ISO, in the invariant culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Microsoft.Office.Interop.MSProject
{
    public class Project
    {
        public object StatusDate { get; }

        public List<Task> Tasks { get; } = new List<Task>();

        internal Project(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName);
            StatusDate = ReadValue(lines[0].Split('\t')[1], typeof(object), "NA");
            string[] columns = lines[1].Split('\t');

            for (int l = 2; l < lines.Length; l++)
            {
                if (lines[l].Length == 0)
                {
                    Tasks.Add(null);
                    continue;
                }

                Task task = new Task();
                string[] cells = lines[l].Split('\t');
                for (int c = 0; c < cells.Length; c++)
                {
                    if (cells[c].Length > 0)
                    {
                        PropertyInfo member = typeof(Task).GetProperty(columns[c]);
                        member.SetValue(task, ReadValue(cells[c], member.PropertyType, member.GetValue(task)));
                    }
                }
                Tasks.Add(task);
            }
        }

        // An object member that is "NA" when unset holds a date or "NA"; any other object member holds a number (minutes or cost).
        private static object ReadValue(string cell, Type type, object unset)
        {
            if (type != typeof(object))
            {
                return Convert.ChangeType(cell, type, CultureInfo.InvariantCulture);
            }
            if (!"NA".Equals(unset))
            {
                return double.Parse(cell, CultureInfo.InvariantCulture);
            }
            return cell == "NA" ? cell : DateTime.Parse(cell, CultureInfo.InvariantCulture);
        }
    }
}
