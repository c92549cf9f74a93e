/*
 * Test helpers that find a form's controls by name, click buttons, read the result box and fetch
 * the one visible open form of a type.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests share the current directory, PATH and the open forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCOM_Dolphin_Tools.Tests
{
    static class Ui
    {
        public static T Control<T>(Form form, string name) where T : Control
        {
            // Passing true also searches nested containers; Single throws unless exactly one
            // control matches, and the cast throws on another type.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static bool Shown(Form form, string name)
        {
            return Control<Control>(form, name).Visible;
        }

        public static void Click(Form form, string name)
        {
            Control<Button>(form, name).PerformClick();
        }

        public static string Result(Form form)
        {
            return Control<RichTextBox>(form, "rboxResult").Text;
        }

        public static T Open<T>() where T : Form
        {
            // Hidden forms are skipped; Single throws when none or several are visible.
            return Application.OpenForms.OfType<T>().Single(f => f.Visible);
        }
    }
}
