// Plain stand-in for the MathType equation editor that LessonEditor's Maths button starts from
// MathJax/MathType/MathType.exe: it opens an empty window titled MathType.
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        Application.Run(new Form { Text = "MathType" });
    }
}
