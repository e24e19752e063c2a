/*
 * Holds FemElement subjects and builds an ID-indexed array of each element's topology. Each
 * topology value is narrowed to a byte before it is stored as an int, and slots with no element
 * stay 0.
 */
namespace ThicknessPlot {
    public class ElementCollection : SubjectCollection<FemElement>
    {
        public int[] GetTopolohy() {
            var arrayOfTopology = new int[MaximumSubjectId + 1];
            foreach (var subject in Subjects) {
                arrayOfTopology[subject.ID] = (byte) subject.Topology;
            }
            return arrayOfTopology;
        }
    }
}
