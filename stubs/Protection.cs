// Stand-in for the pieces that a protection tool put into the program and that are not in its files:
// the hidden strings and flags, the start-up warm-up and the form's own set-up call. No string is
// decoded here: every hidden string is empty and every hidden flag is set.
using System.Windows.Forms;

namespace StringResources
{
    public static class YBNDjaTKet8iWewx8p
    {
        /// <summary>
        /// Hidden string at the offset; stays hidden, so it is empty.
        /// </summary>
        public static string VIKk8158ac(int AOffset)
        {
            return string.Empty;
        }

        /// <summary>
        /// Hidden flag at the offset; the flags gate the form's own set-up, so each is set.
        /// </summary>
        public static bool zX0k7XspNv(int AOffset)
        {
            return true;
        }
    }
}

namespace Bootstrap
{
    public static class Bootstrap2
    {
        /// <summary>
        /// Nothing to prepare.
        /// </summary>
        public static void WarmUp()
        {
        }
    }
}

namespace SolvaNix
{
    public partial class frmWeltaVia
    {
        /// <summary>
        /// Nothing to do.
        /// </summary>
        static void GUMMmFCXicm4h3o9kY(Form AForm)
        {
        }
    }
}
