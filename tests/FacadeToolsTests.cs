/*
 * Drives FemApplication against the FEMAP model that StandIn connects, for selection dialogs, mass
 * and model checks, analysis sets, the buckling options tab and toolbars. Dialogs answer from the
 * pick lines of the connected model, which a test may extend, and a call with no pick left acts as
 * cancelled. The mass tests trace densities, property values and plate areas to exact numbers. The
 * analysis test writes options through Analyze and reads them back by the set's title. These tests
 * share one xUnit collection with the other tests on that model, so they run one after another on
 * the static facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;
using DALTEDOR.FemapAPI.Analysis;
using Xunit;

namespace Tests
{
    // The facade: selection dialogs, mass and model tools, analysis, toolbars;
    // FemApplication over FemapApplication and the FEMAP stand-in.
    [Collection("FEMAP stand-in")]
    public class FacadeToolsTests
    {
        /// <summary>
        /// IDs 1 to 12, passed as the elements for the mass and centre-of-gravity check on the
        /// sample.
        /// </summary>
        private static readonly int[] AllElements = Enumerable.Range(1, 12).ToArray();

        // The dialogs answer from the sample's pick lines in order; with none left, cancelled.
        [Fact]
        public void SelectionDialogsAnswerFromPicksAndCancel()
        {
            // The element, point and node answers come from picks already in the sample, and the
            // added vector pick gives (0, 0, 1).
            StandIn.ConnectSample("pick 4 type=vector base=0,0,0 xyz=0,0,1 length=1");
            int[] ids = null;
            var count = 0;
            Assert.True(FemApplication.SelectEntities(EntityTypeNe.Element, "Elements", ref ids, ref count));
            Assert.Equal(new[] { 1, 2 }, ids);
            Assert.Equal(2, count);
            var xyz = new double[3];
            Assert.True(FemApplication.SelectCoords("Point", ref xyz));
            Assert.Equal(new[] { 1000.0, 1000, 0 }, xyz);
            Assert.Equal(5, FemApplication.SelectId(EntityType.Node, "Node"));
            var vector = new double[3];
            Assert.True(FemApplication.SelectVector("Vector", ref vector));
            Assert.Equal(new[] { 0.0, 0, 1 }, vector);

            // With no pick left, both dialogs report cancel, and the entity list comes back empty.
            Assert.False(FemApplication.SelectEntities(EntityTypeNe.Element, "Elements", ref ids, ref count, true));
            Assert.Empty(ids);
            Assert.False(FemApplication.SelectCoords("Point", ref xyz));
        }

        // Rules: a sorted pick keeps the ids held before it, then the pick's; single picks,
        // the colour dialog and a cancelled vector; elements by a coordinate on one axis only.
        [Fact]
        public void SortedSingleAndCoordinatePicks()
        {
            StandIn.ConnectSample("pick 4 type=8 ids=4,3", "pick 5 type=color color=12");
            int[] ids = { 7 };
            var count = 0;
            // The ID already held, 7, stays in front and the pick's IDs 1 and 2 follow, so the
            // count is 3.
            Assert.True(FemApplication.SelectSortEntities((byte)EntityType.Element, "Sorted", ref ids, ref count));
            Assert.Equal(new[] { 7, 1, 2 }, ids);
            Assert.Equal(3, count);
            var id = 9;
            // The single pick takes the first ID of the "4,3" pick. The next call fails and resets
            // the ID to 0.
            Assert.True(FemApplication.SelectEntity(EntityType.Element, "One", ref id));
            Assert.Equal(4, id);

            Assert.False(FemApplication.SelectEntity(EntityType.Element, "One", ref id));
            Assert.Equal(0, id);
            Assert.Equal(0, FemApplication.SelectId(EntityType.Element, "Id"));
            // A cancelled vector dialog gives a zero vector. The colour pick answers 12 once, and
            // once it is used the palette call returns -1.
            Assert.Equal(new double[3], FemApplication.SelectVector("Vector"));
            Assert.Equal(12, FemApplication.GetPaletteColor(3));
            Assert.Equal(-1, FemApplication.GetPaletteColor(3));

            // Axis 1 at coordinate 500 picks elements 1 to 4 of the sample. Axis 3 at 500 finds
            // none, so the call fails and leaves ids empty.
            Assert.True(FemApplication.GetElementsByCoordinate(1, 500, ref ids));
            Assert.Equal(new[] { 1, 2, 3, 4 }, ids);
            Assert.False(FemApplication.GetElementsByCoordinate(3, 500, ref ids));
            Assert.Empty(ids);
        }

        // Mass and centre of gravity of the sample, its free plate edges, coincident nodes,
        // and the force balance of each node over only the load sets that act on it.
        [Fact]
        public void MassCentreOfGravityAndModelChecks()
        {
            // Node 16 is added apart from the elements, and load set 2 puts a force of 10 in X on
            // mesh 10. Each balance row starts with the node ID and the load set: node 5 shows set
            // 1 with -1000, and node 10 shows set 2 with 10.
            StandIn.ConnectSample("node 16 x=4000 y=2000 z=0", "loadset 2 title=Other",
                "loadmesh 2 setID=2 meshID=10 type=FLT_NFORCE XOn=true YOn=true ZOn=true load=10,0,0");
            double x = 0, y = 0, z = 0, mass = 0;
            // Mass is checked to 6 decimal places and the centre's x and y to 1.
            Assert.True(FemApplication.CalculateMassAndCog(AllElements, ref x, ref y, ref z, ref mass));
            Assert.Equal(0.881155, mass, 6);
            Assert.Equal(3133.5, x, 1);
            Assert.Equal(1564.8, y, 1);
            Assert.Equal(0, z, 6);

            int[] edges = null;
            // The free edges of elements 1 to 8 come back as element IDs, some of them listed
            // twice.
            Assert.True(FemApplication.GetFreeEdges(Enumerable.Range(1, 8).ToArray(), ref edges));
            Assert.Equal(new[] { 1, 1, 2, 3, 4, 4, 5, 5, 6, 7, 8, 8 }, edges);
            // Expected false for the sample with node 16, and true for the small model in the next
            // test.
            Assert.False(FemApplication.CheckCoinsidentNodes());

            var forces = new List<double[]>();
            Assert.True(FemApplication.GetForceBalance(1, new[] { 5, 10 }, ref forces));
            Assert.Equal(new[] { new double[] { 5, 1, 0, 0, -1000, 0, 0, 0 }, new double[] { 10, 2, 10, 0, 0, 0, 0, 0 } }, forces);
        }

        // Rules: mass per material selects elements by material, not by colour (colours here
        // are the other material's id); structural mass and centre leave mass elements out; mass
        // elements alone; an unused material weighs nothing.
        [Fact]
        public void MassByMaterialStructureAndMassElements()
        {
            // Element 1 is steel and element 2 aluminium, but each carries the other material's ID
            // as its colour, so selecting by colour would swap the two masses.
            StandIn.Connect(
                "node 1 x=0 y=0 z=0", "node 2 x=1000 y=0 z=0", "node 3 x=1000 y=1000 z=0", "node 4 x=0 y=1000 z=0",
                "node 5 x=2000 y=0 z=0", "node 6 x=2000 y=1000 z=0",
                "matl 1 title=Steel mmat=49:7.85e-09", "matl 2 title=Aluminium mmat=49:2.7e-09", "matl 3 title=Unused mmat=49:1e-09",
                "prop 1 title=S matlID=1 type=FET_L_PLATE pval=10", "prop 2 title=A matlID=2 type=FET_L_PLATE pval=10",
                "prop 3 title=M type=FET_L_MASS pval=7:0.25",
                "elem 1 type=FET_L_PLATE topology=4 propID=1 color=2 node=1,2,3,4",
                "elem 2 type=FET_L_PLATE topology=4 propID=2 color=1 node=2,5,6,3",
                "elem 3 type=FET_L_MASS topology=9 propID=3 color=3 node=6");
            // Steel gives 7.85e-09 × 10 × 1e6 mm² = 0.0785, and aluminium gives 2.7e-09 × 10 × 1e6
            // = 0.027. Material 3 has no element, so it weighs 0. The mass element adds 0.25, so
            // all three elements weigh 0.3555.
            Assert.Equal(0.0785, FemApplication.CalculateMass(1), 9);
            Assert.Equal(0.027, FemApplication.CalculateMass(2), 9);
            Assert.Equal(0, FemApplication.CalculateMass(3));
            Assert.Equal(0.25, FemApplication.GetMassOfMassElements(), 9);
            Assert.Equal(0.3555, FemApplication.CalculateMass(new List<int> { 1, 2, 3 }), 9);

            var cog = new double[3];
            double mass = 0;
            // Structural mass leaves the mass element out: 0.0785 + 0.027 = 0.1055. x = (0.0785 ×
            // 500 + 0.027 × 1500) / 0.1055 = 79.75 / 0.1055, and both plates are centred at y =
            // 500.
            Assert.True(FemApplication.CalculateStructMassAndCog(new[] { 1, 2, 3 }, ref cog, ref mass));
            Assert.Equal(0.1055, mass, 9);
            Assert.Equal(79.75 / 0.1055, cog[0], 6);     // the mass element at (2000, 1000) is left out
            Assert.Equal(500, cog[1], 6);
            Assert.True(FemApplication.CheckCoinsidentNodes());
        }

        // A buckling analysis's options go into a new analysis set over a group of the
        // elements, and come back from it.
        [Fact]
        public void AnalyzeAndImportBuckling()
        {
            var path = StandIn.ConnectSample();
            var buckling = new LinearBucklingFemAnalysis { StiffnessMethod = StiffnessMethod.Semi, DisplacementFlag = true, DisplacementVal = 0.01 };
            List<AnalysisOptions> p = null;
            List<object> v = null;
            // GetOptions turns the analysis settings into two parallel lists, options and their
            // values.
            Assert.True(buckling.GetOptions(ref p, ref v));
            int[][] outs = null;
            double[][] values = null;
            var abort = false;
            var group = 0;
            // Analyze stores elements 1 and 2 as a group and returns that group's ID in group. The
            // new analysis set is then found by its title, "Buckling".
            Assert.True(FemApplication.Analyze("Buckling", p, v, new[] { 1 }, new[] { 1 }, new[] { "Case 1" }, ref outs, ref values,
                new[] { 1, 2 }, ref abort, ref group, false));

            Assert.Contains(StandIn.Lines(path, "group"), l => l.StartsWith("group " + group + " ") && l.Contains("elem=1,2"));
            Assert.True(FemApplication.GetAnalysisSets(out var ids, out var titles));
            var id = ids[Array.IndexOf(titles, "Buckling")];
            Assert.True(FemApplication.ImportAnalysisOptions(id, out var p2, out var v2));
            var read = p2.Zip(v2, (o, val) => new { o, val }).ToDictionary(a => a.o, a => a.val);
            // StiffnessMethod.Semi reads back as 3, the same index the tab's combo box shows.
            Assert.Equal(3, read[AnalysisOptions.NasCnlStiffnessMethod]);
            Assert.Equal(AnalysisType.Buckling, read[AnalysisOptions.AnalysisType]);
            Assert.Equal(group, read[AnalysisOptions.NasBulkGroupID]);
            Assert.Equal("Case 1", read[AnalysisOptions.CaseTitle]);
            // Every other option comes back as the analysis gave it.
            var set = new[] { AnalysisOptions.NasBulkGroupID, AnalysisOptions.CaseTitle, AnalysisOptions.BCSet };
            // The group, the case title and the BC set are left out of this one-to-one comparison;
            // the group and the case title are checked above.
            for (var i = 0; i < p.Count; i++)
                if (!set.Contains(p[i])) Assert.Equal(v[i], read[p[i]]);

            // Reading the next ID fails, and Analyze fails when the abort flag is set before the
            // call.
            Assert.False(FemApplication.ImportAnalysisOptions(id + 1, out p2, out v2));
            abort = true;
            Assert.False(FemApplication.Analyze("Aborted", p, v, new[] { 1 }, new[] { 1 }, new[] { "Case 1" }, ref outs, ref values,
                null, ref abort, ref group, false));
        }

        // The buckling tab shows the analysis's values.
        [Fact]
        public void BucklingTabShowsTheAnalysis()
        {
            var buckling = new LinearBucklingFemAnalysis { StiffnessMethod = StiffnessMethod.Semi, DisplacementFlag = true, DisplacementVal = 0.01, SolutionStrategy = SolutionStrategy.ModifiedNewtonRaphson };
            Exception error = null;
            // Windows Forms controls need a single-threaded apartment, so the tab runs on its own
            // STA thread. Failures there are caught into error and checked after Join, so the test
            // reports them.
            var thread = new Thread(() =>
            {
                try
                {
                    using (var tab = (TabPageLinearBuckling)buckling.ControlWithOptions())
                    {
                        // FillTab shows the analysis: combo index 3 for Semi, the displacement box
                        // ticked with its field enabled and showing 0.01, the load field disabled
                        // and modified Newton selected. Filling the tab leaves StiffnessMethod
                        // unchanged.
                        tab.FillTab();
                        Control Find(string name) => tab.Controls.Find(name, true).Single();
                        Assert.Equal(3, ((ComboBox)Find("cobStiffnessMethod")).SelectedIndex);
                        Assert.True(((CheckBox)Find("chbDispl")).Checked);
                        Assert.True(Find("txtDispl").Enabled);
                        Assert.Equal("0.01", Find("txtDispl").Text);
                        Assert.False(Find("txtLoad").Enabled);
                        Assert.True(((RadioButton)Find("rbModifiedNewton")).Checked);
                        Assert.Equal(StiffnessMethod.Semi, buckling.StiffnessMethod);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.Null(error);
        }

        // A toolbar with a command, then removed; removing it again fails.
        [Fact]
        public void ToolbarsAndUserCommands()
        {
            StandIn.ConnectSample();
            Assert.True(FemApplication.CreateToolbar("Tools"));
            Assert.True(FemApplication.AddCommandToToolbar("Tools", "Run", "Runs", "-run", "run.bmp"));
            Assert.True(FemApplication.AddCustomCommandToToolbar("Tools", "Tool", "Tool", "tool.exe", "", "tool.bmp"));
            // Creating a toolbar that already exists still succeeds. The first remove succeeds,
            // and the second fails because the toolbar is gone.
            Assert.True(FemApplication.CreateToolbar("Tools"));
            Assert.True(FemApplication.RemoveToolbar("Tools"));
            Assert.False(FemApplication.RemoveToolbar("Tools"));
            Assert.True(FemApplication.RemovePreviousToolbar());
        }
    }
}
