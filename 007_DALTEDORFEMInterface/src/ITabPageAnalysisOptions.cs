/*
 * Declares a single parameterless, void FillTab call that implementing types must provide.
 */
using System.Windows.Forms;

namespace DALTEDOR.FEMInterface
{
    public interface ITabPageAnalysisOptions
    {
        void FillTab();
    }
}
