/*
 * Drives the FemApplication facade against the FEMAP model that StandIn connects, for reading
 * results, plotting, previews, view settings and the graphics capture. Each test connects the
 * sample model, sometimes with extra lines such as the output sets in Results. It then checks
 * either what the facade returns or what the facade wrote into the model file, read back through
 * StandIn.Lines and Field. The collection attribute groups these tests with the others on that
 * model, so xUnit runs them one after another on the static facade. The capture tests find drawn
 * text by counting non-white pixels in a 25-pixel band.
 */
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;
using Xunit;

namespace Tests
{
    // The facade: results, plotting and previews, views and the graphics capture,
    // through FemApplication against the FEMAP stand-in.
    [Collection("FEMAP stand-in")]
    public class FacadeResultsViewTests
    {
        /// <summary>Output set 2 of the sample's plates 1-2, beams 9-10 and nodes 5, 10, by the vector IDs the readers use.</summary>
        private static readonly string[] Results =
        {
            "outputset 2 title=Static",
            "output 3 setID=2 title=T2 location=7 entities=5,10 values=0.5,-0.25",
            "output 7033 setID=2 title=BotVM location=8 entities=1,2 values=10,20",
            "output 7077 setID=2 title=TopVM location=8 entities=1,2 values=11,21",
            "output 7206 setID=2 title=Nx location=8 entities=1,2 values=100,200",
            "output 3022 setID=2 title=AxialA location=8 entities=9,10 values=5,6",
            "output 3023 setID=2 title=AxialB location=8 entities=9,10 values=-5,-6"
        };

        /// <summary>The value of a field on the model file's first line of a kind.</summary>
        private static string Field(string path, string kind, string name)
        {
            // The pattern needs whitespace before the name and "=" right after it, so
            // "ContourData" never matches inside "ContourData2". The value is a quoted run, quotes
            // kept, or a run up to the next space. The method returns null when the field is
            // absent, which the PlotProperty check covers with ?? "0". First() throws if Lines
            // yields no line of that kind.
            var m = Regex.Match(StandIn.Lines(path, kind).First(), @"\s" + name + @"=(""[^""]*""|\S*)");
            return m.Success ? m.Groups[1].Value : null;
        }

        [Fact]
        public void ResultsReadOutputSetsVectorsStressesAndForces()
        {
            // Results adds output set 2 beside the sample's own set 1, hence the IDs 1 and 2 and
            // the title "Static" at index 1.
            StandIn.ConnectSample(Results);
            int[] ids = null;
            string[] titles = null;
            Assert.True(FemApplication.GetOutputSets(ref ids, ref titles));
            Assert.Equal(new[] { 1, 2 }, ids);
            Assert.Equal("Static", titles[1]);

            double[] values = null;
            // Vector 3 has location 7, the nodal one, so the displacement read returns its nodes 5
            // and 10 with their values as given.
            Assert.True(FemApplication.GetNodalResultVector(2, ResultCategory.Displacement, 2, ref values, ref ids));
            Assert.Equal(new[] { 5, 10 }, ids);
            Assert.Equal(new[] { 0.5, -0.25 }, values);

            double[,][] plate = null, forces = null;
            Assert.True(FemApplication.GetPlateStress(ResultCategory.Stress, 2, ref ids, ref plate, null));
            Assert.Equal(new[] { 1, 2 }, ids);
            // Index 8 holds the von Mises values: row 0 comes from vector 7033 (BotVM) and row 1
            // from 7077 (TopVM). Plane forces put Nx from 7206 into [0, 0]. Beam forces put 3022
            // into row 0 and 3023 into row 1.
            Assert.Equal(new[] { 10.0, 20 }, plate[0, 8]);
            Assert.Equal(new[] { 11.0, 21 }, plate[1, 8]);
            Assert.True(FemApplication.GetPlaneElemenentForces(2, ref ids, ref forces));
            Assert.Equal(new[] { 100.0, 200 }, forces[0, 0]);
            Assert.True(FemApplication.GetBeamElemForces(2, ref ids, ref forces));
            Assert.Equal(new[] { 9, 10 }, ids);
            Assert.Equal(new[] { 5.0, 6 }, forces[0, 0]);
            Assert.Equal(new[] { -5.0, -6 }, forces[1, 0]);
        }

        /// <summary>
        /// Missing sets and vectors, values beyond float's range, and output with zeros that the
        /// stand-in wrote back and read again.
        /// </summary>
        [Fact]
        public void Results_MissingOutputOutOfRangeValuesAndZerosWrittenBack()
        {
            var path = StandIn.ConnectSample("outputset 2 title=Static",
                "output 3 setID=2 title=T2 location=7 entities=5,10,15 values=1e40,0,0");
            int location = 0;
            int[] ids = null;
            double[] values = null;
            string title = null;
            // Set 9 and vector 4 don't exist, so both reads fail, and GetResultsFromOutput returns
            // count 0 with empty ids. Beam stress with the displacement category also returns
            // false for output set 2.
            Assert.False(FemApplication.GetOutputVector(9, 3, ref location, ref ids, ref values, ref title));
            Assert.False(FemApplication.GetOutputVector(2, 4, ref location, ref ids, ref values, ref title));
            Assert.Equal(0, FemApplication.GetResultsFromOutput(2, 4, ref ids, ref values));
            Assert.Empty(ids);
            double[][] beam = null;
            Assert.False(FemApplication.GetBeamStress(ResultCategory.Displacement, 2, ref ids, ref beam));

            // GetResultsFromOutput returns the count 3, clamps 1e40 to float.MaxValue and passes
            // the zeros through as zeros.
            Assert.Equal(3, FemApplication.GetResultsFromOutput(2, 3, ref ids, ref values));
            Assert.Equal(new[] { (double)float.MaxValue, 0, 0 }, values);

            // After saving and reopening, GetOutputVector returns 1e40 unchanged and all three
            // IDs. So the written file keeps the full double and does not drop the zero entries.
            Assert.True(FemApplication.Save());
            Assert.True(FemApplication.OpenFile(path));
            Assert.True(FemApplication.GetOutputVector(2, 3, ref location, ref ids, ref values, ref title));
            Assert.Equal(new[] { 5, 10, 15 }, ids);
            Assert.Equal(new[] { 1e40, 0, 0 }, values);
        }

        [Fact]
        public void PlottingAndPreviewsShowInTheViewAndOutput()
        {
            var path = StandIn.ConnectSample(Results);
            // PlotElements writes vector 1, titled "Check - Usage", for elements 1-3 into a work
            // output set. It then points the view's OutputSet at that set, with ContourData 1 and
            // Contour 1.
            Assert.True(FemApplication.PlotElements("Check", "Usage", new[] { 1, 2, 3 }, PlotType.Contour, new[] { 0.5, 1.5, 0.9 }));
            // The work set is found by its title, and its ID is the second word of its outputset
            // line.
            var work = StandIn.Lines(path, "outputset").Single(l => l.Contains("DALTEDOR.WorkOutputSet")).Split(' ')[1];
            Assert.Contains($"output 1 title=\"Check - Usage\" location=FT_ELEM setID={work} entities=1,2,3 values=0.5,1.5,0.9",
                StandIn.Lines(path, "output"));
            Assert.Equal((work, "1", "1"), (Field(path, "view", "OutputSet"), Field(path, "view", "ContourData"), Field(path, "view", "Contour")));
            double min = 0, max = 0;
            int minId = 0, maxId = 0;
            // Of 0.5, 1.5 and 0.9 on elements 1, 2 and 3, the minimum 0.5 lies on element 1 and
            // the maximum 1.5 on element 2.
            Assert.True(FemApplication.GetMinMaxPlotValues(ref min, ref minId, ref max, ref maxId));
            Assert.Equal((0.5, 1, 1.5, 2), (min, minId, max, maxId));

            // Top von Mises stress as criteria, deformed by T2, on group 3 of elements 1-2.
            Assert.True(FemApplication.DisplayPlot((int)PlotType.Criteria, 2, 7077, 3, null, new[] { 1, 2 }, 3));
            // DisplayPlot stores elements 1 and 2 as group 3. It sets the view to that group,
            // output set 2, contour vector 7077, deform vector 3 and Contour 2, the criteria
            // style.
            Assert.Equal("elem=1,2", StandIn.Lines(path, "group 3").Single().Split(' ').Last());
            Assert.Equal(new[] { "3", "2", "7077", "3", "2" },
                new[] { "Group", "OutputSet", "ContourData", "DeformData", "Contour" }.Select(f => Field(path, "view", f)));

            // Property 2's elements previewed alone, coloured by property, on group 4.
            Assert.True(FemApplication.PlotProperty(2, DisplayMethod.OnlyEntity, false, false, null, null, 1, 4, false, null, 0));
            // Property 2's elements in the sample are 2, 3, 6 and 7, stored as group 4. The view's
            // Contour field is absent or 0, and colorMode is expected as "9:1".
            Assert.Equal("elem=2,3,6,7", StandIn.Lines(path, "group 4").Single().Split(' ').Last());
            Assert.Equal(("4", "0", "9:1"), (Field(path, "view", "Group"), Field(path, "view", "Contour") ?? "0", Field(path, "view", "colorMode")));
        }

        /// <summary>Criteria limits decide whether a plot of values 12.5, 31.5, 8 and 6.5 has content.</summary>
        [Fact]
        public void IsEmptyPlot_LimitsDecideWhetherThePlotHasContent()
        {
            // Values are 12.5, 31.5, 8 and 6.5. With no limit the plot has content. MaximumBegin
            // 30 keeps 31.5, but 40 keeps none. MinimumBegin 7 keeps 6.5.
            // MaximumBeginAndMinimumEnd keeps values between the limits: 12 to 13 keeps 12.5, and
            // 21 to 26 keeps none. MinimumBeginAndMaximumEnd keeps values outside the limits: 10
            // to 20 keeps 31.5, 8 and 6.5, and 5 to 40 keeps none. A vector that doesn't exist
            // gives an empty plot.
            StandIn.ConnectSample("outputset 2 title=Check", "output 9 setID=2 title=U location=8 entities=1,2,3,4 values=12.5,31.5,8,6.5");
            var elements = new[] { 1, 2, 3, 4 };
            bool Empty(PlotLimit limit, double min, double max) => FemApplication.IsEmptyPlot(2, 9, elements, limit, min, max, false);
            Assert.False(Empty(PlotLimit.None, 0, 0));
            Assert.False(Empty(PlotLimit.MaximumBegin, 0, 30));
            Assert.True(Empty(PlotLimit.MaximumBegin, 0, 40));
            Assert.False(Empty(PlotLimit.MinimumBegin, 7, 0));
            Assert.False(Empty(PlotLimit.MaximumBeginAndMinimumEnd, 12, 13));
            Assert.True(Empty(PlotLimit.MaximumBeginAndMinimumEnd, 21, 26));
            Assert.False(Empty(PlotLimit.MinimumBeginAndMaximumEnd, 10, 20));
            Assert.True(Empty(PlotLimit.MinimumBeginAndMaximumEnd, 5, 40));
            Assert.True(FemApplication.IsEmptyPlot(2, 99, elements, PlotLimit.MaximumBegin, 0, 0, false));
        }

        [Fact]
        public void ViewOptionsBackgroundLocationStoreAndRestore()
        {
            StandIn.ConnectSample();
            int[] draw = new int[10], color = new int[10], colorMode = new int[10], label = new int[10];
            draw[7] = color[9] = colorMode[9] = label[7] = 2;
            // The test reads back these arguments: centre, rotation, magnification 2.5, the four
            // option arrays, transparency 40, the criteria plot, maximum 100, minimum 5, deform
            // 10, digits 3, the deformed format and contour colours {4, 9}.
            Assert.True(FemApplication.ApplyView(new[] { 1.0, 2, 3 }, new[] { 10.0, 20, 30 }, 2.5, false, draw, color, colorMode, label,
                40, PlotType.Criteria, 100, 5, 10, 0, 3, EDeformedFormat.Deformed, new[] { 4, 9 }, false, false, 0));

            double[] center = new double[3], rotation = new double[3];
            double magnification, maximum = 0, minimum = 0;
            int[] d = null, c = null, cm = null, l = null, cc = null;
            var format = EDeformedFormat.None;
            var plotType = PlotType.None;
            int transparency = 0, deform = 0, digits = 0, horizon = 0;
            EViewColor b1 = 0, b2 = 0, b3 = 0;
            bool shade = false, erase = false;
            var shadeOption = EWindowShadeBackOpt.Vertical;
            Assert.True(FemApplication.ImportView(ref center, ref rotation, out magnification, ref d, ref c, ref cm, ref l, ref format,
                ref cc, ref plotType, ref maximum, ref minimum, ref transparency, ref b1, ref b2, ref b3, ref deform, ref digits,
                ref shade, ref erase, ref horizon, ref shadeOption));
            Assert.Equal((1.0, 2.0, 3.0, 10.0, 20.0, 30.0, 2.5), (center[0], center[1], center[2], rotation[0], rotation[1], rotation[2], magnification));
            // draw[7] was set to 2 but reads back as 1, and the whole draw array sums to 1, so
            // draw is kept only as on or off. Colour, colour mode and label keep the value 2.
            Assert.Equal((1, 2, 2, 1, 2), (d[7], c[9], cm[9], d.Sum(), l[7]));
            Assert.Equal(new[] { 4, 9 }, cc);
            Assert.Equal((PlotType.Criteria, 100.0, 5.0, 40, 10, 3, EDeformedFormat.Deformed),
                (plotType, maximum, minimum, transparency, deform, digits, format));

            // The three background colours and the solid flag come back through GetViewBackground
            // as the colours' integer values.
            Assert.True(FemApplication.SetBackground((int)EViewColor.Red, (int)EViewColor.Green, (int)EViewColor.Yellow, true));
            int c1 = 0, c2 = 0, c3 = 0;
            bool solid = false;
            Assert.True(FemApplication.GetViewBackground(ref solid, ref c1, ref c2, ref c3));
            Assert.Equal((true, 4, 10, 24), (solid, c1, c2, c3));

            // RestoreDefaultView brings back the stored centre, rotation and magnification,
            // undoing SetViewLocation's 7, 8, 9 and 90. The background set before storing is still
            // in place.
            Assert.True(FemApplication.StoreDefaultView());
            Assert.True(FemApplication.SetViewLocation(new[] { 7.0, 8, 9 }, new[] { 0.0, 0, 90 }, 1, false, 0));
            Assert.True(FemApplication.RestoreDefaultView());
            Assert.True(FemApplication.GetViewLocation(out center, out rotation, out magnification));
            Assert.Equal((1.0, 30.0, 2.5), (center[0], rotation[2], magnification));
            Assert.True(FemApplication.GetViewBackground(ref solid, ref c1, ref c2, ref c3));
            Assert.Equal(4, c1);
        }

        [Fact]
        public void CaptureCarriesTheTrialWatermarkOnlyWhenOn()
        {
            StandIn.ConnectSample();
            Bitmap on;
            try
            {
                // IsTrialLicense is static, so it is reset in finally before the second capture,
                // whether or not the first one throws.
                FemApplication.IsTrialLicense = true;
                on = FemApplication.CaptureGraphicWindow();
            }
            finally
            {
                FemApplication.IsTrialLicense = false;
            }

            var off = FemApplication.CaptureGraphicWindow();
            // The capture is 800 by 600. More than 50 marked pixels from (300, 35) show the
            // watermark, and the capture taken without the flag has none there.
            Assert.Equal(new Size(800, 600), on.Size);
            Assert.True(Marked(on, 300, 35) > 50);
            Assert.Equal(0, Marked(off, 300, 35));
        }

        /// <summary>The company name looks the same however often it is set; a licence drops it.</summary>
        [Fact]
        public void Capture_CompanyNameIsDrawnOnce()
        {
            StandIn.ConnectSample();
            try
            {
                // Setting the same name twice is expected to draw it once, so the darkest red
                // value in the name's band must match between the two captures. Setting HasLicense
                // in finally drops the name, and the later capture has no marks at (150, 10).
                FemApplication.CorporateName = "Yard";
                var once = FemApplication.CaptureGraphicWindow();
                FemApplication.CorporateName = "Yard";
                var twice = FemApplication.CaptureGraphicWindow();
                Assert.True(Marked(once, 150, 10) > 50);
                Assert.Equal(Darkest(once), Darkest(twice));
            }
            finally
            {
                FemApplication.HasLicense = true;
            }

            Assert.Equal(0, Marked(FemApplication.CaptureGraphicWindow(), 150, 10));
        }

        /// <summary>Non-white pixels in the 25 px band where a text starts at (x, y).</summary>
        private static int Marked(Bitmap picture, int x, int y)
        {
            // Compares ARGB values, because Color equality also compares whether a colour is a
            // named one.
            return Band(picture, x, y).Count(p => p.ToArgb() != Color.White.ToArgb());
        }

        private static int Darkest(Bitmap picture)
        {
            // The smallest red channel value in the band at (150, 10).
            return Band(picture, 150, 10).Min(p => p.R);
        }

        private static System.Collections.Generic.IEnumerable<Color> Band(Bitmap picture, int x0, int y0)
        {
            // The band runs from x0 to the right edge and over 25 rows from y0. y0 + 25 must stay
            // within the picture height, or GetPixel throws.
            for (var x = x0; x < picture.Width; x++)
                for (var y = y0; y < y0 + 25; y++)
                    yield return picture.GetPixel(x, y);
        }
    }
}
