/*
 * Tests the static FemApplication facade against model files written line by line. StandIn writes
 * each file, points FEMAP_MODEL at it and connects. The facade is then called, and StandIn.Lines
 * reads the file back by line kind to check what was written. The tests run serially in one
 * collection, because the facade is static and every connection follows the same environment
 * variable. They cover connection and file handling, reading the sample model, reads of entities
 * that do not exist, writing entities, and deleting only unused ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;
using Xunit;

namespace Tests
{
    // The facade: connection and model management, reading and writing, through
    // FemApplication (005) and FemapApplication (006) against the FEMAP stand-in.
    [Collection("FEMAP stand-in")]
    public class FacadeModelTests
    {
        // Connect, version, active model, lock, work group, Save/SaveAs/Open.
        [Fact]
        public void ConnectsAndManagesTheModel()
        {
            var path = StandIn.Connect("app 1 version=1140", "node 1 x=0 y=0 z=0");
            // A newly built application object does not connect on its own.
            Assert.False(new DALTEDOR.FemapAPI.FemapApplication().Connected);
            var outputId = 0;
            Assert.True(FemApplication.Connect(ref outputId, false));
            // Assert.Throws requires exactly Exception, not a subclass, for a path that does not
            // exist.
            Assert.Throws<Exception>(() => FemApplication.OpenFile(path + ".missing"));
            // The version comes from the "app" line written above.
            Assert.Equal(1140, FemApplication.GetVersion());
            Assert.True(FemApplication.GetActivateModelId(out var modelId));
            Assert.True(FemApplication.ActivateModelById(modelId));
            Assert.True(FemApplication.LockModel());
            Assert.True(FemApplication.UnLockModel());

            int group = 0, again = 0;
            Assert.True(FemApplication.CheckOnExistingDaltedorGroupOrPutNew(ref group));
            // The second call must find the group made by the first one, so the file holds exactly
            // one group line with the work-group title.
            Assert.True(FemApplication.CheckOnExistingDaltedorGroupOrPutNew(ref again));
            Assert.Equal(group, again);
            Assert.Equal(new[] { $"group {group} title=DALTEDOR.WorkGroup" }, StandIn.Lines(path, "group"));

            string file = null, error = null;
            Assert.True(FemApplication.GetActiveModelPath(ref file, ref error));
            Assert.Equal(path, file);

            var copy = path + ".copy.model";
            // After SaveAs the copy is the active model, so the node added next and the Save go to
            // the copy: two nodes there, one in the original.
            Assert.True(FemApplication.SaveAs(copy));
            var node = 0;
            Assert.True(FemApplication.PutNode(new[] { 1.0, 2, 3 }, ref node));
            Assert.True(FemApplication.Save());
            Assert.Equal(2, StandIn.Lines(copy, "node").Length);
            Assert.Single(StandIn.Lines(path, "node"));

            Assert.True(FemApplication.OpenFile(path));
            // Reopening the original shows only its one node, since the added node was saved to
            // the copy.
            Assert.Equal(1, FemApplication.EntityCount(EntityType.Node));
        }

        // Nodes, elements, properties, materials, groups, loads, constraints, counts, centre.
        [Fact]
        public void ReadsTheSampleModel()
        {
            // The extra output-set line is the single output set counted further down.
            StandIn.ConnectSample("outputset 2 title=DALTEDOR.WorkOutputSet");
            int[] ids = null;
            double[] xyz = null;
            Assert.True(FemApplication.GetNodes(ref ids, ref xyz));
            Assert.Equal(15, ids.Length);
            // Coordinates are flat, three per node, so the 15th node starts at index 3*14 = 42.
            Assert.Equal(new[] { 4000.0, 2000, 0 }, xyz.Skip(3 * 14).Take(3));

            int count = 0;
            int[] props = null, topology = null, orientId = null, nodes = null, releases = null, layers = null;
            FemElementType[] types = null;
            double[] orient = null, offsets = null;
            Assert.True(FemApplication.GetElements(FemElementType.Beam, ref count, ref ids, ref props, ref types,
                ref topology, ref orient, ref orientId, ref nodes, ref releases, ref offsets, ref layers));
            Assert.Equal(new[] { 9, 10, 11 }, ids);
            Assert.Equal(new[] { 3, 3, 3 }, props);
            // Node ids come back as one flat array; entries 20 and 21 are expected to be 2 and 3.
            Assert.Equal(new[] { 2, 3 }, nodes.Skip(20).Take(2));

            string title = null;
            // Property 2 has thickness 6 in its first value and material 2.
            Assert.True(FemApplication.GetProperty(2, ref title, out var pval, out _, out var matl, out _, out _, out _, null));
            Assert.Equal("Plate 6 mm", title);
            Assert.Equal(6, pval[0]);
            Assert.Equal(2, matl);

            string[] titles = null;
            double[][] matValues = null;
            Assert.True(FemApplication.GetMaterials(ref ids, ref titles, ref matValues));
            Assert.Equal(new[] { "Steel", "Aluminium" }, titles);
            // The values for the second material, aluminium.
            Assert.Equal(new[] { 70000, 26000, 0.33, 0, 2.7e-9 }, matValues[1]);

            Assert.True(FemApplication.GetGroups(ref ids, ref titles));
            Assert.Equal(new[] { "Plates", "Beams" }, titles);
            Assert.True(FemApplication.GetEntitiesFromGroup(2, EntityType.Element, ref ids));
            // Group 2 holds exactly the three beam elements read above.
            Assert.Equal(new[] { 9, 10, 11 }, ids);

            Assert.True(FemApplication.GetLoads(ref ids, ref titles));
            Assert.Equal(new[] { "Tip load" }, titles);
            List<string> values = null, loadTypes = null, loadTitles = null, appliedOn = null;
            List<int> loadNodes = new List<int>(), loadElems = new List<int>();
            // The node and element lists are created by the caller and filled by the call; the tip
            // load sits on node 5.
            Assert.True(FemApplication.GetFemLoadInfo(1, ref values, ref loadTypes, ref loadTitles, ref appliedOn, ref loadNodes, ref loadElems));
            Assert.Equal(new[] { 5 }, loadNodes);
            Assert.True(FemApplication.GetConstrainSets(ref ids, ref titles));
            Assert.Equal(new[] { "Fixed edge" }, titles);
            List<string> names = null, items = null, dofs = null;
            var bcNodes = new List<int>();
            Assert.True(FemApplication.GetConstraintInfo(1, ref names, ref items, ref dofs, ref bcNodes));
            Assert.Equal(new[] { 1, 6, 11 }, bcNodes);

            Assert.Equal(12, FemApplication.EntityCount(EntityType.Element));
            Assert.Equal(1, FemApplication.EntityCount(EntityType.OutputSet));
            Assert.Equal(15, FemApplication.MaxEntityId(EntityType.Node));
            Assert.Equal(1, FemApplication.MinEntityId(EntityType.Prop));
            Assert.Equal(new[] { 1, 2, 3, 4 }, FemApplication.GetEntityIDs(EntityType.Prop));
            Assert.True(FemApplication.EntityExist(EntityType.Material, 2));
            double x = 0, y = 0, z = 0;
            Assert.True(FemApplication.GetModelCenter(ref x, ref y, ref z));
            // The expected centre is half of the last node's coordinates read above, (4000, 2000,
            // 0).
            Assert.Equal(new[] { 2000.0, 1000, 0 }, new[] { x, y, z });
        }

        // Reading what the model does not hold: false or empty, and the caller's title kept.
        [Fact]
        public void ReadingMissingEntitiesGivesNothing()
        {
            StandIn.ConnectSample();
            var title = "kept";
            // For a missing property the call returns false, leaves the caller's title as it was,
            // gives empty values and material -1.
            Assert.False(FemApplication.GetProperty(99, ref title, out var pval, out _, out var matl, out _, out _, out _, null));
            Assert.Equal("kept", title);
            Assert.Empty(pval);
            Assert.Equal(-1, matl);
            Assert.Equal("", FemApplication.GetEntityTitle(TitledEntityType.Material, 99));
            var ids = new[] { 1 };
            Assert.False(FemApplication.GetEntitiesFromGroup(99, EntityType.Element, ref ids));
            // The caller's { 1 } is replaced by an empty array, not left in place.
            Assert.Empty(ids);
            // The sample's highest node id is 15.
            Assert.False(FemApplication.EntityExist(EntityType.Node, 16));
        }

        // Node, material, property, load set, constraint set, group, text, title, delete.
        [Fact]
        public void WritesEntitiesIntoTheModel()
        {
            var path = StandIn.Connect("node 1 x=0 y=0 z=0", "node 2 x=1000 y=0 z=0");
            var node = 0;
            Assert.True(FemApplication.PutNode(new[] { 0.0, 1000, 0 }, ref node));
            // Two nodes exist, so the new node takes id 3.
            Assert.Equal(3, node);
            Assert.True(FemApplication.PutMaterial(1, "Steel", new[] { 210000, 80000, 0.3, 0, 7.85e-9 }));
            var prop = 0;
            Assert.True(FemApplication.CreateProperty(FemPropertyType.Plate, "Plate", 1, ref prop));
            Assert.True(FemApplication.PutProp(prop, "Plate 8", 1, new[] { 8.0 }, new int[0]));
            var load = -1;
            Assert.True(FemApplication.PutNodalLoadSet(new[] { 2 }, new[] { 0, 0, -500.0 }, EForceType.Force, "Tip", ref load));
            // A load vector with one component instead of three is refused.
            Assert.False(FemApplication.PutNodalLoadSet(new[] { 2 }, new[] { -500.0 }, EForceType.Force, "Tip", ref load));
            Assert.True(FemApplication.PutConstraintSet(1, "Fixed", new[] { 1 }, new[] { 1, 1, 1, 1, 1, 1 }));
            var rigid = 0;
            // The DOF flags are written as 1s and 0s on the new element line.
            Assert.True(FemApplication.PutRigidElement(1, new[] { 2 }, ref rigid, null, new[] { true, false, false, false, false, false }));
            var group = 0;
            Assert.True(FemApplication.PutGroup(EntityTypeNe.Node, new[] { 1, 2 }, ref group, "Ends"));
            var text = 0;
            Assert.True(FemApplication.PutText("Hello", 1, 2, 3, ref text));
            Assert.True(FemApplication.PutMultipleText(new[] { "A", "B" }, new[] { 0, 0, 0, 1000, 0, 0.0 }, group, true));
            // One text from PutText plus two from PutMultipleText.
            Assert.Equal(3, StandIn.Lines(path, "text").Length);
            // Afterwards only the "Hello" text is expected to remain.
            FemApplication.DeleteText();
            // Retitles the load set created above as "Tip".
            Assert.True(FemApplication.PutTitle(TitledEntityType.LoadSet, load, "Tip load"));
            Assert.True(FemApplication.DeleteEntity(EntityType.Node, node));

            Assert.Equal(2, StandIn.Lines(path, "node").Length);
            // The density is written in exponent form, 7.85E-09.
            Assert.Single(StandIn.Lines(path, "matl"), l => l.Contains("title=Steel") && l.Contains("7.85E-09"));
            Assert.Single(StandIn.Lines(path, "prop"), l => l.Contains("title=\"Plate 8\"") && l.Contains("pval=8"));
            Assert.Single(StandIn.Lines(path, "loadset"), l => l.Contains("title=\"Tip load\""));
            Assert.Single(StandIn.Lines(path, "loadmesh"), l => l.Contains("meshID=2") && l.Contains("-500"));
            Assert.Single(StandIn.Lines(path, "bcnode"));
            Assert.Single(StandIn.Lines(path, "group"), l => l.Contains("title=Ends") && l.Contains("node=1,2"));
            Assert.Single(StandIn.Lines(path, "text"), l => l.Contains("Hello"));
            Assert.Single(StandIn.Lines(path, "elem"), l => l.Contains("listDof=1,0,0,0,0,0"));
        }

        // Deleting keeps what elements or properties use, entity by entity; a title is put only
        // on an entity that exists.
        [Fact]
        public void DeletesOnlyWhatNothingUses()
        {
            var path = StandIn.Connect("matl 1 title=Steel", "prop 1 title=Beam matlID=1 type=FET_L_BEAM",
                "node 1 x=0 y=0 z=0", "node 2 x=1000 y=0 z=0", "node 3 x=2000 y=0 z=0",
                "elem 1 type=FET_L_BEAM propID=1 node=1,2");
            // Property 1 uses material 1 and element 1 uses node 1, so neither may be deleted.
            Assert.False(FemApplication.DeleteEntity(EntityType.Material, 1));
            Assert.False(FemApplication.DeleteEntity(EntityType.Node, 1));
            bool[] removed = null;
            // Node 2 is used by element 1 and stays; node 3 is unused and removed. The call still
            // returns true, reporting each result in removed.
            Assert.True(FemApplication.DeleteMultipleEntities(EntityType.Node, new[] { 2, 3 }, ref removed));
            Assert.Equal(new[] { false, true }, removed);
            Assert.Equal(2, StandIn.Lines(path, "node").Length);
            Assert.Single(StandIn.Lines(path, "matl"));

            // The model has no property 9, so no title is put.
            Assert.False(FemApplication.PutEntityTitle(TitledEntityType.Prop, 9, "None"));
            Assert.True(FemApplication.PutEntityTitle(TitledEntityType.Prop, 1, "Main beam"));
            // The new title is quoted because it contains a space, and the line's other fields
            // keep their order.
            Assert.Equal(new[] { "prop 1 title=\"Main beam\" matlID=1 type=FET_L_BEAM" }, StandIn.Lines(path, "prop"));
        }
    }
}
