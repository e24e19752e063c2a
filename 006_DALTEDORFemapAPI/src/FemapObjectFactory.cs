/*
 * Maps an entity kind to the matching object exposed by the Femap model and returns it as a plain
 * object, which callers then use through dynamic calls such as exist or deletable. Create holds
 * every kind-to-object mapping. CreateTitled covers a smaller set of titled kinds by translating
 * each into an EntityType and delegating to Create, so both paths reach the same model properties.
 * An unlisted value makes either method return null, and callers such as GetEntityExist check for
 * that.
 */
using femap;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Фабрика создания объектов Femap
    /// </summary>
    class FemapObjectFactory
    {
        /// <summary>
        /// Each case reads one property of the passed model, for example EntityType.Node gives
        /// femap.feNode. Callers in this document pass an int from Constants.Entity2ZDataType cast
        /// to EntityType, so the switch matches on whatever value that cast produces.
        /// </summary>
        public static object Create(model femap, EntityType type)
        {
            // Starting from null means any type without a case falls through the switch and the
            // method returns null instead of throwing.
            object obj = null;
            switch (type)
            {
                case EntityType.Point:
                    obj = femap.fePoint;
                    break;
                case EntityType.Curve:
                    obj = femap.feCurve;
                    break;
                case EntityType.Surface:
                    obj = femap.feSurface;

                    break;
                case EntityType.Solid:
                    obj = femap.feSolid;

                    break;
                case EntityType.Material:
                    obj = femap.feMatl;

                    break;
                case EntityType.Node:
                    obj = femap.feNode;

                    break;
                case EntityType.Element:
                    obj = femap.feElem;

                    break;
                case EntityType.Group:
                    obj = femap.feGroup;

                    break;
                case EntityType.CoordinateSystem:
                    obj = femap.feCSys;
                    break;
                case EntityType.View:
                    obj = femap.feView;
                    break;
                case EntityType.Text:
                    obj = femap.feText;
                    break;
                case EntityType.LoadSet:
                    obj = femap.feLoadSet;
                    break;
                case EntityType.ConstraintSet:
                    obj = femap.feBCSet;
                    break;
                case EntityType.Prop:
                    obj = femap.feProp;

                    break;
                case EntityType.ConnectionProperty:
                    obj = femap.feConnectionProp;
                    break;

                case EntityType.Analysis:
                    // Analysis maps to the analysis manager object, not to a per-entity object
                    // like the other cases.
                    obj = femap.feAnalysisMgr;
                    break;
                // OutputSet and OutputDir share one case, so both return feOutputSet and the
                // caller cannot tell which was asked for from the result alone.
                case EntityType.OutputSet:
                case EntityType.OutputDir:
                    obj = femap.feOutputSet;
                    break;
                case EntityType.Variable:
                    obj = femap.feVar;
                    break;
                // The enum member is spelled NodalContraint and maps to the nodal constraint
                // object feBCNode.
                case EntityType.NodalContraint:
                    obj = femap.feBCNode;
                    break;
                case EntityType.ConstraintGeometry:
                    obj = femap.feBCGeom;
                    break;
                case EntityType.ConstraintDefinition:
                    obj = femap.feBCDefinition;
                    break;
                case EntityType.ConstraintEquation:
                    obj = femap.feBCEqn;
                    break;
                case EntityType.LoadDefinition:
                    obj = femap.feLoadDefinition;
                    break;
                // OutputVector returns feOutput, the object that CreateTitled also reaches for
                // OutputVectorData.
                case EntityType.OutputVector:
                    obj = femap.feOutput;
                    break;
                case EntityType.Contact:
                    obj = femap.feContact;
                    break;
                case EntityType.Connection:
                    obj = femap.feConnection;
                    break;
                case EntityType.DataSurface:
                    obj = femap.feDataSurf;
                    break;
                case EntityType.Layup:
                    obj = femap.feLayup;
                    break;
                case EntityType.Layer:
                    obj = femap.feLayer;
                    break;
            }

            return obj;
        }

        /// <summary>
        /// Covers ten titled kinds. Each case converts to an EntityType and calls Create, so the
        /// mapping to Femap objects is kept only in Create. For example, OutputVectorData becomes
        /// EntityType.OutputVector, which Create turns into femap.feOutput.
        /// </summary>
        public static object CreateTitled(model femap, TitledEntityType type)
        {
            // As in Create, a TitledEntityType with no case leaves this null, and null is what the
            // caller receives.
            object obj = null;
            switch (type)
            {
                case TitledEntityType.Material:
                    obj = Create(femap, EntityType.Material);
                    break;
                case TitledEntityType.Prop:
                    obj = Create(femap, EntityType.Prop);
                    break;
                case TitledEntityType.ConstraintSet:
                    obj = Create(femap, EntityType.ConstraintSet);
                    break;
                case TitledEntityType.LoadSet:
                    obj = Create(femap, EntityType.LoadSet);
                    break;
                case TitledEntityType.View:
                    obj = Create(femap, EntityType.View);
                    break;
                case TitledEntityType.Analysis:
                    obj = Create(femap, EntityType.Analysis);
                    break;
                case TitledEntityType.OutputSet:
                    obj = Create(femap, EntityType.OutputSet);
                    break;
                case TitledEntityType.OutputVectorData:
                    obj = Create(femap, EntityType.OutputVector);
                    break;
                case TitledEntityType.Group:
                    obj = Create(femap, EntityType.Group);
                    break;
                case TitledEntityType.CoordinateSystem:
                    obj = Create(femap, EntityType.CoordinateSystem);
                    break;
            }
            return obj;
        }
    }
}
