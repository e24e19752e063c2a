/*
 * Tests for the mass-tuning window. Each test writes a throwaway model file, points FEMAP_MODEL at
 * it and opens the window. It then reads the window's private controls and calls its private
 * handlers through reflection. Finally it reads the densities back from the file. The tests share
 * the environment variable and the saved settings, so they run one after another in the named
 * collection.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MassTuner;
using Xunit;

namespace Tests
{
    // The MassTuner window (003) over MaterialUpdater (002), FemApplication and the stand-in.
    [Collection("FEMAP stand-in")]
    public class MassTunerTests
    {
        /// <summary>
        /// Steel (7850) and aluminium (2700) plates of 1 m x 1 m x 10 mm, whose colours are not
        /// their material IDs, a material no element uses, and a 5 kg mass element.
        /// </summary>
        private static readonly string[] Model =
        {
            "node 1 x=0 y=0 z=0", "node 2 x=1 y=0 z=0", "node 3 x=2 y=0 z=0",
            "node 4 x=0 y=1 z=0", "node 5 x=1 y=1 z=0", "node 6 x=2 y=1 z=0",
            "matl 1 title=Steel mmat=49:7850",
            "matl 2 title=Aluminium mmat=49:2700",
            "matl 3 title=Unused mmat=49:1000",
            "prop 1 title=Steel matlID=1 type=FET_L_PLATE color=22 pval=0.01",
            "prop 2 title=Alu matlID=2 type=FET_L_PLATE color=44 pval=0.01",
            "prop 4 title=Mass type=FET_L_MASS pval=7:5",
            "elem 1 type=FET_L_PLATE topology=4 propID=1 color=2 node=1,2,5,4",
            "elem 2 type=FET_L_PLATE topology=4 propID=2 color=1 node=2,3,6,5",
            "elem 3 type=FET_L_MASS topology=9 propID=4 node=6",
        };

        private static T Get<T>(object form, string name)
        {
            // Looks up a private instance field by name. A wrong name makes GetField return null,
            // so the test fails here.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static double Cell(DataGridView grid, int column, int row)
        {
            // Converts with the current culture, because the window may hold numbers as text
            // formatted for that culture.
            return Convert.ToDouble(grid[column, row].Value, CultureInfo.CurrentCulture);
        }

        /// <summary>Opens the window on the model, as the program's start does.</summary>
        private static MassUpdater Open(string path)
        {
            // The window reads the model path from this variable when it is built, so the variable
            // must be set before the constructor runs.
            Environment.SetEnvironmentVariable("FEMAP_MODEL", path);
            var form = new MassUpdater();
            form.Show();
            // Lets queued window messages run, so the grid is filled before the test reads it.
            Application.DoEvents();
            // Fixes the digits after the point at 3, whatever earlier runs saved.
            Get<TextBox>(form, "txtSignsAfterComa").Text = "3";
            return form;
        }

        private static string WriteModel()
        {
            // A fresh GUID name keeps one test's edits out of another test's file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".model");
            File.WriteAllLines(path, Model);
            return path;
        }

        /// <summary>The density (slot 49) of a material line in the model file.</summary>
        private static double DensityInFile(string path, int id)
        {
            var line = StandIn.Lines(path, "matl").Single(l => l.StartsWith("matl " + id + " "));
            // The mmat token holds comma-separated slot:value pairs after its five-character
            // prefix.
            var mmat = line.Split(' ').Single(t => t.StartsWith("mmat=")).Substring(5).Split(',');
            return double.Parse(mmat.Single(v => v.StartsWith("49:")).Substring(3), CultureInfo.InvariantCulture);
        }

        private static void Edit(MassUpdater form, DataGridView grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid[column, row].Value = text;
            // Setting Value from code does not raise CellEndEdit, so the handler is called
            // directly with the same column and row.
            Call(form, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void WindowTunesMassesAndAppliesTheDensities()
        {
            var path = WriteModel();
            using (var form = Open(path))
            {
                try
                {
                    var grid = Get<DataGridView>(form, "dataGridView1");
                    // There is one row per material, including material 3, which no element uses.
                    Assert.Equal(3, grid.Rows.Count);
                    Assert.Equal("1..Steel", grid[0, 0].Value);
                    // A 1 m x 1 m x 0.01 m plate is 0.01 m³, and 0.01 x 7850 gives 78.5 kg.
                    // Aluminium gives 0.01 x 2700 = 27 kg.
                    Assert.Equal(78.5, Cell(grid, 1, 0), 6);
                    Assert.Equal(7850, Cell(grid, 2, 0), 6);
                    Assert.Equal(27, Cell(grid, 1, 1), 6);
                    // Material 3 has no element and so no volume, which leaves its row read-only.
                    Assert.True(grid.Rows[2].ReadOnly);
                    // The extra mass is the 5 kg mass element, which belongs to no material.
                    Assert.Equal("5", Get<TextBox>(form, "txtExtraMass").Text);

                    Edit(form, grid, 3, 0, "157");      // new mass gives the new density
                    Assert.Equal(15700, Cell(grid, 4, 0), 6);
                    Edit(form, grid, 4, 1, "5400");     // new density gives the new mass
                    Assert.Equal(54, Cell(grid, 3, 1), 6);
                    // The new total is 157 + 54 + 5 = 216, so the extra mass is counted in it.
                    Assert.Equal(216, double.Parse(Get<TextBox>(form, "txtOverallNewMass").Text), 6);

                    Call(form, "btn_apply_Click", form, EventArgs.Empty);
                    Assert.Equal(15700, DensityInFile(path, 1), 6);
                    Assert.Equal(5400, DensityInFile(path, 2), 6);
                    // Apply writes only the edited densities, so material 3 keeps 1000.
                    Assert.Equal(1000, DensityInFile(path, 3), 6);

                    Call(form, "btn_refresh_Click", form, EventArgs.Empty);
                    Assert.Equal(157, Cell(grid, 1, 0), 6);
                    Assert.Equal(5400, Cell(grid, 2, 1), 6);

                    // The digits after the point are saved when the window closes.
                    Get<TextBox>(form, "txtSignsAfterComa").Text = "4";
                    form.Close();
                    var settings = (ApplicationSettingsBase)typeof(MassUpdater).Assembly.GetType("MassTuner.Properties.Settings")
                        .GetProperty("Default").GetValue(null);
                    // Closing the window saved the new digit count.
                    Assert.Equal(4, (int)settings["DigitsForComa"]);
                    // The setting is put back to 3 so later runs start from the same value.
                    settings["DigitsForComa"] = 3;
                    settings.Save();
                }
                finally { File.Delete(path); }
            }
        }

        [Fact]
        public void DistributeSpreadsTheMassOverMaterialsThatHaveMass()
        {
            var path = WriteModel();
            using (var form = Open(path))
            {
                try
                {
                    var grid = Get<DataGridView>(form, "dataGridView1");
                    Get<TextBox>(form, "txtMassToDistribute").Text = "6";
                    Call(form, "btn_distibute_Click", form, EventArgs.Empty);
                    // The 6 kg is split equally between the two materials with mass: 78.5 + 3 =
                    // 81.5 and 27 + 3 = 30.
                    Assert.Equal(81.5, Cell(grid, 3, 0), 6);
                    Assert.Equal(30, Cell(grid, 3, 1), 6);
                    // The row with no volume receives no share.
                    Assert.Null(grid[3, 2].Value);
                    Assert.Equal(116.5, double.Parse(Get<TextBox>(form, "txtOverallNewMass").Text), 6);

                    // A cleared new mass is no longer pending: it leaves the total, and Apply keeps the density.
                    Edit(form, grid, 3, 1, "");
                    // The cleared aluminium row falls back to its current 27 kg, giving 81.5 + 27
                    // + 5 = 113.5.
                    Assert.Equal(113.5, double.Parse(Get<TextBox>(form, "txtOverallNewMass").Text), 6);
                    Call(form, "btn_apply_Click", form, EventArgs.Empty);
                    // 81.5 kg over 0.01 m³ gives 8150.
                    Assert.Equal(8150, DensityInFile(path, 1), 6);
                    Assert.Equal(2700, DensityInFile(path, 2), 6);
                }
                finally { File.Delete(path); }
            }
        }
    }
}
