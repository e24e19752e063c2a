/*
 * Builds "label: data" message text and asks the user whether to continue when a result table
 * would exceed the row limit; the limit and the warning switch are read from the shared session
 * settings on each call.
 */
using System.Windows.Forms;
using SharedResources;
using SharedResources.Properties;

namespace DALTEDOR.ApplicationLevel
{
    public sealed class DaltedorMessenger
    {
        #region Public Methods

        public static string FormatMessage(string messageString, string objectData)
        {
            return string.Format("{0}: {1}", messageString, objectData);
        }

        /// <summary>
        /// Returns true to proceed when warnings are off or the count is within the limit. With a
        /// limit of 1000, a count of 1001 shows the OK/Cancel prompt, and only Cancel returns
        /// false.
        /// </summary>
        public static bool RowCountLimitationMessage(int entitiesCount)
        {
            if (!ShowWarningMaxRowCountMessage) return true;
            if (entitiesCount <= MaxTableRowCount) return true;
            if (MessageBox.Show(FormatMessage(Resources.TableRowCountPart1Question, MaxTableRowCount
                + Resources.TableRowCountPart2Question), Resources.DALTEDORVerifierProgram, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return false; 
           return true;
        }

        #endregion
        #region Private Methods and Properties

        private static bool ShowWarningMaxRowCountMessage
        {
            get { return ApplicationSession.GetInstance().ShowWarningMaxRowCount; }
        }

        private static int MaxTableRowCount
        {
            get { return ApplicationSession.GetInstance().MaxRowTableResultCount; }
        }

        #endregion
    }
}
