  /*
   * Loads the model's materials, each with its computed mass, into a titled collection, and adds
   * the mass of the mass elements. It also writes changed masses and densities back to the
   * application. ReadData must run first, because UpdateMassAndDensity and GetNewMassSum take
   * arrays indexed like Materials, where a zero entry means keep the current value.
   */
  using System.Linq;
  using DALTEDOR.FEM;
  using DALTEDOR.FEMInterface;

  namespace ThicknessPlot
  {
      public class MaterialUpdater
      {
          private TitledSubjectCollection<FemMaterial> _materials = new TitledSubjectCollection<FemMaterial>();
          public double ExtraMass { get; set; }

          public TitledSubjectCollection<FemMaterial> Materials
          {
              get {
                  return _materials;
              }
              set {
                  _materials = value; 
              }
          }

          /// <summary>
          /// Returns false when the material read fails or yields no materials, and ExtraMass is
          /// set only when the read succeeds.
          /// </summary>
          public bool ReadData()
          {
              int[] matIDs = null;
              string[] matTitles = null;
              double[][] props = null;

              if (FemApplication.GetMaterials(ref matIDs, ref matTitles, ref props))
              {
                  if (matIDs.Length != 0)
                  {
                      Materials.DefineMaxId(matIDs.Max());

                      for (int i = 0; i < matIDs.Length; i++)
                      {
                          Materials.AddAndNotResize(new FemMaterial(matIDs[i], matTitles[i], props[i])); //Materials.DefineMaxId called before
                          // Mass is asked from the application for each material ID, not taken
                          // from the properties read above.
                          Materials[i].Mass = FemApplication.CalculateMass(Materials[i].ID);

                      }
                  }
                  else
                  {
                      return false;
                  }

                  ExtraMass = FemApplication.GetMassOfMassElements();

                  return true;

              }
              else
                  return false;
          }

          public void UpdateMassAndDensity(double[] newMass, double[] newDensity)
          {
              for (int i = 0; i < _materials.Count; i++)
              {
                  // A material whose mass and density entries are both zero is left unchanged and
                  // is not written back with PutMaterial.
                  if (newMass[i] == 0 && newDensity[i] == 0)
                      continue;
                  _materials[i].Mass = newMass[i];
                  _materials[i].MassDensity = newDensity[i];
                  FemApplication.PutMaterial(_materials[i].ID, _materials[i].Title, _materials[i].Properties);
              }
          }

          public double GetMassSum()
          {
              return Materials.Sum(t => t.Mass) + ExtraMass;
          }
          public double GetNewMassSum(double[] newMass)
          {
              double sum = 0;
              for (int i = 0; i < Materials.Count; i++)
              {
                  // A zero entry keeps the current mass. Example: masses {5, 3}, newMass {0, 4}
                  // and ExtraMass 1 give 5 + 4 + 1 = 10.
                  if (newMass[i] == 0)
                      sum += Materials[i].Mass;
                  else
                      sum += newMass[i];
              }
              return sum + ExtraMass;
          }
      }
  }
