/*
 * Command-line run against FEMAP through FemApplication. It parses a group id, a plot type and an
 * angle tolerance in radians, connects, and reads the whole model. ThicknessPlot then previews
 * labels for the group's plate patches, and one line is printed per patch. Last, it classifies the
 * joint at each node and lists the node ids by joint type. The exit code is 2 for bad arguments, 1
 * for a failed connect, read or plot, and 0 for success.
 */
using System;
using System.Globalization;
using System.Linq;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface.Enums;
using ThicknessPlot;

namespace FemapExample
{
    /// <summary>
    /// Reads the active model through FemApplication, labels the plate patches of one element
    /// group with ThicknessPlot and classifies every node's joint with JointFinder.
    /// Usage: FemapExample GROUP_ID [thickness|id|idTitle|idTitleThickness] [TOLERANCE_RAD]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int groupId;
            ThicknessPlotType plotType = ThicknessPlotType.thickness;
            // The plot type defaults to thickness. Enum.TryParse here is case-sensitive, so
            // "Thickness" is refused and the usage line is printed.
            if (args.Length < 1 || !int.TryParse(args[0], out groupId) ||
                (args.Length > 1 && !Enum.TryParse(args[1], out plotType)))
            {
                Console.WriteLine("Usage: FemapExample GROUP_ID [thickness|id|idTitle|idTitleThickness] [TOLERANCE_RAD]");
                return 2;
            }
            // When no tolerance is given, it is 0.05 rad. The invariant culture means a point is
            // the decimal separator, as in 0.1.
            double tolerance = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 0.05;

            if (!FemApplication.Connect2(false))
            {
                Console.WriteLine("Could not connect to FEMAP.");
                return 1;
            }

            var model = new FemModel();
            if (!model.ReadAll())
            {
                Console.WriteLine("Could not read the model.");
                return 1;
            }
            Console.WriteLine("Read {0} nodes, {1} elements, {2} properties.",
                model.Nodes.Count, model.Elements.Count, model.Properties.Count);

            // Thickness plot: one label per connected same-property plate patch of the group.
            var plot = new ThicknessPlot.ThicknessPlot(model, tolerance, groupId, plotType, 1);
            var errMessage = "";
            // On failure, Preview leaves its reason in errMessage, which is printed with the group
            // id.
            if (!plot.Preview(ref errMessage, false))
            {
                Console.WriteLine("Thickness plot of group {0} failed: {1}", groupId, errMessage);
                return 1;
            }
            // Starts null and is filled through the ref parameter with the ids of the group's
            // elements. These are then handed to GetPropertyGroups for the patches listed below.
            int[] elementIds = null;
            FemApplication.GetEntitiesFromGroup(groupId, EntityType.Element, ref elementIds);
            var patches = plot.GetPropertyGroups(elementIds);
            Console.WriteLine("Thickness plot ({0}) of group {1}: {2} labels written into group \"ThicknessPlot\".",
                plotType, groupId, patches.Count);
            foreach (var patch in patches)
            {
                var property = model.Properties.SubjectById(patch.PropertyId);
                var at = patch.LabelCoord;
                // The thickness is formatted with the invariant culture, and the label coordinates
                // with up to three decimals.
                Console.WriteLine("  property {0} (t = {1}): {2} elements, label at ({3:0.###}, {4:0.###}, {5:0.###})",
                    property.IdTitle, property.T1.ToString(CultureInfo.InvariantCulture), patch.Elements.Count, at.X, at.Y, at.Z);
            }

            // Joint classification of every node.
            model.GetElementsInNode();
            model.JointFinder.FindAllJoints(true);
            Console.WriteLine("Joints:");
            // One line per joint type, ordered by the JointType value. Each line lists the ids of
            // every node with that type.
            foreach (var type in model.Nodes.GroupBy(n => n.JointType).OrderBy(g => g.Key))
            {
                Console.WriteLine("  {0}: nodes {1}", type.Key, string.Join(", ", type.Select(n => n.ID)));
            }
            return 0;
        }
    }
}
