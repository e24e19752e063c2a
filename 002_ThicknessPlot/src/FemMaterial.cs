/*
 * Holds one material as seven numbered values in a single fixed array, with each named property
 * reading and writing one slot from 0 to 6, plus a separate Mass and the title from the base
 * class.
 */
using System;
using System.Linq;

namespace ThicknessPlot {
    public class FemMaterial : TitledSubject {
        private const int FemPropertyCount = 5;
        public double Mass { get; set; }
        public double[] Properties {
            get { return _properties; }
        }
        public Double Young {
            get { return _properties[0]; }
            set { _properties[0] = value; }
        }
        public Double ShearModulus {
            get { return _properties[1]; }
            set { _properties[1] = value; }
        }
        public Double PoissonRatio {
            get { return _properties[2]; }
            set { _properties[2] = value; }
        }
        public Double Shear {
            get { return _properties[3]; }
            set { _properties[3] = value; }
        }
        public Double MassDensity {
            get { return _properties[4]; }
            set { _properties[4] = value; }
        }
        public Double TensileStrength {
            get { return _properties[5]; }
            set { _properties[5] = value; }
        }
        public Double YieldStress {
            get { return _properties[6]; }
            set { _properties[6] = value; }
        }

        /// <summary>
        /// Properties returns this same array, so writes through it change the named values.
        /// </summary>
        private readonly double[] _properties = new double[7];      //Material properties.

        /// <summary>
        /// Copies props into slots from 0, so a shorter array leaves the later slots at 0; entries
        /// past the seventh throw at index 7, which the catch swallows once the first seven are
        /// stored, and null props leaves every slot at 0.
        /// </summary>
        public FemMaterial(int id, string title, double[] props) : base(id) {
            Title = title;
            try {
                for (var i = 0; i <= props.Length - 1; i++) {
                    _properties[i] = props[i];
                }
            } catch (Exception) {
                // ignored
            }
        }

        /// <summary>
        /// Casts obj without a check, so another subject type throws; compares all seven values in
        /// order, leaving Mass and Title out.
        /// </summary>
        public bool IsContentEqual(Subject obj) {
            var material = (FemMaterial)obj;
            return material.Properties.SequenceEqual(Properties);
        }
    }
}
