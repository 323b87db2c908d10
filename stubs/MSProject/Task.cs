// Stand-in for Microsoft Project's Task: the members that the project's code reads, in Microsoft Project's types,
// each holding what Microsoft Project gives where it is unset ("NA" dates, "" text, 0 numbers).
namespace Microsoft.Office.Interop.MSProject
{
    public class Task
    {
        public string Name { get; set; } = "";
        /// <summary>
        /// UniqueID has a setter and starts at 0 in this stub, unlike Microsoft Project, which
        /// gives each task its own unique ID that code can only read.
        /// </summary>
        public int UniqueID { get; set; }
        /// <summary>
        /// Start, Finish and Duration are independent here, so setting one changes nothing else,
        /// unlike Microsoft Project, which reschedules the others.
        /// </summary>
        public object Start { get; set; } = "NA";
        public object Finish { get; set; } = "NA";
        public object Duration { get; set; } = 0D;
        public object Work { get; set; } = 0D;
        public string ResourceNames { get; set; } = "";
        public string Predecessors { get; set; } = "";
        public string Successors { get; set; } = "";
        public object ActualStart { get; set; } = "NA";
        public object ActualFinish { get; set; } = "NA";
        public object BaselineStart { get; set; } = "NA";
        public object BaselineFinish { get; set; } = "NA";
        public object BaselineCost { get; set; } = 0D;
        public object BaselineDuration { get; set; } = 0D;
        public double Number1 { get; set; }
        public double Number2 { get; set; }
        public double Number3 { get; set; }
        public double Number4 { get; set; }
        public double Number5 { get; set; }
        public double Number6 { get; set; }
        public double Number7 { get; set; }
        public double Number8 { get; set; }
        public double Number9 { get; set; }
        public double Number10 { get; set; }
        public double Number11 { get; set; }
        public double Number12 { get; set; }
        public double Number13 { get; set; }
        public double Number14 { get; set; }
        public double Number15 { get; set; }
        public double Number16 { get; set; }
        public double Number17 { get; set; }
        public double Number18 { get; set; }
        public double Number19 { get; set; }
        public double Number20 { get; set; }
        public string Text1 { get; set; } = "";
        public string Text2 { get; set; } = "";
        public string Text3 { get; set; } = "";
        public string Text4 { get; set; } = "";
        public string Text5 { get; set; } = "";
        public string Text6 { get; set; } = "";
        public string Text7 { get; set; } = "";
        public string Text8 { get; set; } = "";
        public string Text9 { get; set; } = "";
        public string Text10 { get; set; } = "";
        public string Text11 { get; set; } = "";
        public string Text12 { get; set; } = "";
        public string Text13 { get; set; } = "";
        public string Text14 { get; set; } = "";
        public string Text15 { get; set; } = "";
        public string Text16 { get; set; } = "";
        public string Text17 { get; set; } = "";
        public string Text18 { get; set; } = "";
        public string Text19 { get; set; } = "";
        public string Text20 { get; set; } = "";
        public string Text21 { get; set; } = "";
        public string Text22 { get; set; } = "";
        public string Text23 { get; set; } = "";
        public string Text24 { get; set; } = "";
        public string Text25 { get; set; } = "";
        public string Text26 { get; set; } = "";
        public string Text27 { get; set; } = "";
        public string Text28 { get; set; } = "";
        public string Text29 { get; set; } = "";
        public string Text30 { get; set; } = "";
    }
}
