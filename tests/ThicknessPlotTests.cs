using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface.Enums;
using ThicknessPlot;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The FEMAP stand-in loads the model named by FEMAP_MODEL and FemApplication is static, so
    /// every test that connects runs in this one collection, one after another.
    /// </summary>
    [CollectionDefinition("FEMAP stand-in", DisableParallelization = true)]
    public class FemapStandInCollection
    {
    }

    // ThicknessPlot and JointFinder (002) over FemModel.ReadAll, FemApplication and
    // the stand-in.
    [Collection("FEMAP stand-in")]
    public class ThicknessPlotTests
    {
        /// <summary>Connects to the model (plus a steel material) as the programs do.</summary>
        private static string Connect(out FemModel model, params string[] lines)
        {
            var path = StandIn.Connect(new[] { "matl 1 title=Steel mmat=49:7850" }.Concat(lines).ToArray());
            model = new FemModel();
            return path;
        }

        private static string Node(int id, double x, double y, double z)
        {
            return FormattableString.Invariant($"node {id} x={x} y={y} z={z}");
        }

        private static string Quad(int id, int prop, params int[] nodes)
        {
            return $"elem {id} type=FET_L_PLATE topology=4 propID={prop} node={string.Join(",", nodes)}";
        }

        private static string Beam(int id, int prop, int a, int b)
        {
            return $"elem {id} type=FET_L_BEAM propID={prop} node={a},{b} orient=1,0,0";
        }

        /// <summary>The values of the texts that the model file holds.</summary>
        private static List<string> Texts(string path)
        {
            return StandIn.Lines(path, "text").Select(l => l.Split(' ').Single(t => t.StartsWith("value=")).Substring(6)).ToList();
        }

        private static readonly string[] Plates =
        {
            Node(1, 0, 0, 0), Node(2, 1, 0, 0), Node(3, 2, 0, 0), Node(4, 3, 0, 0),
            Node(5, 0, 1, 0), Node(6, 1, 1, 0), Node(7, 2, 1, 0), Node(8, 3, 1, 0),
            Node(9, 5, 0, 0), Node(10, 6, 0, 0), Node(11, 6, 1, 0), Node(12, 5, 1, 0),
            "prop 1 title=\"Plate 10\" matlID=1 type=FET_L_PLATE color=22 pval=10",
            "prop 2 title=\"Plate 6\" matlID=1 type=FET_L_PLATE color=44 pval=6",
            Quad(1, 1, 1, 2, 6, 5), Quad(2, 1, 2, 3, 7, 6), Quad(3, 2, 3, 4, 8, 7), Quad(4, 1, 9, 10, 11, 12),
            "group 1 title=Plates elem=1,2,3,4",
            "group 2 title=Empty",
        };

        [Fact]
        public void ThicknessPlotLabelsEachConnectedSamePropertyPatch()
        {
            FemModel model;
            var path = Connect(out model, Plates);
            try
            {
                Assert.True(model.ReadAll());
                var plot = new ThicknessPlot.ThicknessPlot(model, 0.05, 1, ThicknessPlotType.thickness, 1);
                var err = "";
                Assert.True(plot.Preview(ref err, false));

                // Elements 1-2 (property 1), 3 (property 2) and the separate 4 (property 1).
                Assert.Equal(new[] { "10", "10", "6" }, Texts(path).OrderBy(t => t, StringComparer.Ordinal).ToArray());
                Assert.Contains("backColor=44", StandIn.Lines(path, "text").Single(l => l.Contains("value=6 ")));
                var group = StandIn.Lines(path, "group").Single(l => l.Contains("title=ThicknessPlot"));
                Assert.Contains("elem=1,2,3,4", group);

                // The two-element patch is labelled at its centre, on the edge the elements share.
                var patch = plot.GetPropertyGroups(new[] { 1, 2, 3, 4 }).Single(g => g.Elements.Count == 2);
                Assert.Equal(new[] { 1.0, 0.5, 0.0 }, patch.LabelCoord.Xyz);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void EmptyGroupIsRefusedWithItsMessage()
        {
            FemModel model;
            var path = Connect(out model, Plates);
            try
            {
                Assert.True(model.ReadAll());
                var err = "";
                Assert.False(new ThicknessPlot.ThicknessPlot(model, 0.05, 2, ThicknessPlotType.id, 1).Preview(ref err, false));
                Assert.Equal("Group is empty. Select Group with elements", err);
                Assert.Empty(Texts(path));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void FoldedPatchOfOnePropertyGetsALabelPerFace()
        {
            FemModel model;
            var path = Connect(out model,
                Node(1, 0, 0, 0), Node(2, 1, 0, 0), Node(3, 1, 1, 0), Node(4, 0, 1, 0),
                Node(5, 1, 0, 1), Node(6, 0, 0, 1),
                "prop 1 title=\"Plate 10\" matlID=1 type=FET_L_PLATE pval=10",
                Quad(1, 1, 1, 2, 3, 4), Quad(2, 1, 2, 1, 6, 5));
            try
            {
                Assert.True(model.ReadAll());
                var plot = new ThicknessPlot.ThicknessPlot(model, 0.05, 0, ThicknessPlotType.idTitle, 1);
                Assert.Equal(2, plot.GetPropertyGroups(new[] { 1, 2 }).Count);
            }
            finally { File.Delete(path); }
        }

        /// <summary>
        /// A plate (nodes 1-4) with a column of beams standing on node 3: 3-5 (property 3), 5-6
        /// and 6-7 (property 4), then 7-8 turning along x. Node 20 joins three beams that do not
        /// lie in one plane, node 30 three beams in one plane (a T).
        /// </summary>
        private static readonly string[] Frame =
        {
            Node(1, 0, 0, 0), Node(2, 1, 0, 0), Node(3, 1, 1, 0), Node(4, 0, 1, 0),
            Node(5, 1, 1, 1), Node(6, 1, 1, 2), Node(7, 1, 1, 3), Node(8, 2, 1, 3),
            Node(20, 10, 0, 0), Node(21, 11, 0, 0), Node(22, 10, 1, 0), Node(23, 10, 0, 1),
            Node(30, 20, 0, 0), Node(31, 21, 0, 0), Node(32, 19, 0, 0), Node(33, 20, 1, 0),
            "prop 1 title=Plate matlID=1 type=FET_L_PLATE pval=10",
            "prop 3 title=Column matlID=1 type=FET_L_BEAM pval=100",
            "prop 4 title=Upper matlID=1 type=FET_L_BEAM pval=50",
            Quad(1, 1, 1, 2, 3, 4),
            Beam(2, 3, 3, 5), Beam(3, 4, 5, 6), Beam(4, 4, 6, 7), Beam(5, 4, 7, 8),
            Beam(10, 4, 20, 21), Beam(11, 4, 20, 22), Beam(12, 4, 20, 23),
            Beam(13, 4, 30, 31), Beam(14, 4, 30, 32), Beam(15, 4, 30, 33),
        };

        private static Dictionary<int, JointType> FindJoints(FemModel model)
        {
            Assert.True(model.ReadAll());
            model.GetElementsInNode();
            model.JointFinder.FindAllJoints(true);
            return model.Nodes.ToDictionary(n => n.ID, n => n.JointType);
        }

        [Fact]
        public void JointFinderClassifiesBeamAndPlateJoints()
        {
            FemModel model;
            var path = Connect(out model, Frame);
            try
            {
                var joints = FindJoints(model);
                Assert.Equal(JointType.PlateAxes, joints[3]);    // beam standing on the plate
                Assert.Equal(JointType.Element, joints[5]);      // collinear, properties differ
                Assert.Equal(JointType.System, joints[6]);       // collinear, one property
                Assert.Equal(JointType.LengthBased, joints[7]);  // two beams at 90 degrees
                Assert.Equal(JointType.Beam, joints[8]);         // free beam end
                Assert.Equal(JointType.System, joints[1]);       // plate only
                Assert.Equal(JointType.ElementAxes, joints[20]); // three beams out of plane
                Assert.Equal(JointType.LengthBased, joints[30]); // three beams in one plane
                Assert.Equal(JointType.Beam, joints[23]);
            }
            finally { File.Delete(path); }
        }
    }
}
