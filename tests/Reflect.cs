using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolvaNix.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of the forms, and starts the main window as the
    /// program does.
    /// </summary>
    static class Reflect
    {
        public static readonly string DemoPath = Path.GetFullPath("data/demo.xml");

        public static T Get<T>(object AObject, string AName)
        {
            return (T)AObject.GetType().GetField(AName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AObject);
        }

        public static void Call(object AObject, string AName, params object[] AArgs)
        {
            AObject.GetType().GetMethod(AName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(AObject, AArgs);
        }

        public static frmWeltaVia Start(string AFibexFileName)
        {
            fx.utilGlobal.StartupFibexFilePath = AFibexFileName;
            frmWeltaVia AForm = new frmWeltaVia();
            AForm.Show();
            Application.DoEvents();
            return AForm;
        }

        public static T View<T>(frmWeltaVia AForm) where T : Control
        {
            return Get<GroupBox>(AForm, "tabGroud").Controls.OfType<T>().SingleOrDefault();
        }

        /// <summary>
        /// Label and value of each row of a property list.
        /// </summary>
        public static string[] Rows(ListView AList)
        {
            return AList.Items.Cast<ListViewItem>()
                .Select(AItem => AItem.Text + "=" + (AItem.SubItems.Count > 1 ? AItem.SubItems[1].Text : "")).ToArray();
        }
    }
}
