/*
 * Exposes only a read-only flag saying whether an analysis is linear.
 */
using System.Windows.Forms;

namespace DALTEDOR.FEMInterface
{
    public interface IAnalysisFemMetadata
    {
        bool Linear { get; }
    }
}
