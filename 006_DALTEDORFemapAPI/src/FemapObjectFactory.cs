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
        /// Maps an EntityType to the matching Femap API object taken from the model; any type
        /// without a case returns null, which callers such as GetEntityExist rely on.
        /// </summary>
        public static object Create(model femap, EntityType type)
        {
            object obj = null;
            switch (type)
            {
                case EntityType.FePoint:
                    obj = femap.fePoint;
                    break;
                case EntityType.FeCurve:
                    obj = femap.feCurve;
                    break;
                case EntityType.FeSurface:
                    obj = femap.feSurface;

                    break;
                case EntityType.FeSolid:
                    obj = femap.feSolid;

                    break;
                case EntityType.FeMatl:
                    obj = femap.feMatl;

                    break;
                case EntityType.FeNode:
                    obj = femap.feNode;

                    break;
                case EntityType.FeElem:
                    obj = femap.feElem;

                    break;
                case EntityType.FeGroup:
                    obj = femap.feGroup;

                    break;
                case EntityType.FeCsys:
                    obj = femap.feCSys;
                    break;
                case EntityType.FeView:
                    obj = femap.feView;
                    break;
                case EntityType.FeText:
                    obj = femap.feText;
                    break;
                case EntityType.FeLoadSet:
                    obj = femap.feLoadSet;
                    break;
                case EntityType.FeBCSet:
                    obj = femap.feBCSet;
                    break;
                case EntityType.FeProp:
                    obj = femap.feProp;

                    break;
                case EntityType.FeConnectionProp:
                    obj = femap.feConnectionProp;
                    break;

                case EntityType.FeAnalysisMgr:
                    obj = femap.feAnalysisMgr;
                    break;
                // Output sets and output directories share the same Femap object, so both types
                // resolve to feOutputSet.
                case EntityType.FeOutputSet:
                case EntityType.FeOutputDir:
                    obj = femap.feOutputSet;
                    break;
                case EntityType.FeVar:
                    obj = femap.feVar;
                    break;
                case EntityType.FeBCNode:
                    obj = femap.feBCNode;
                    break;
                case EntityType.FeBCGeom:
                    obj = femap.feBCGeom;
                    break;
                case EntityType.FeBCDefinition:
                    obj = femap.feBCDefinition;
                    break;
                case EntityType.FeBCEqn:
                    obj = femap.feBCEqn;
                    break;
                case EntityType.FeLoadDefinition:
                    obj = femap.feLoadDefinition;
                    break;
                case EntityType.FeOutput:
                    obj = femap.feOutput;
                    break;
                case EntityType.FeContact:
                    obj = femap.feContact;
                    break;
                case EntityType.FeConnection:
                    obj = femap.feConnection;
                    break;
                case EntityType.FeDataSurf:
                    obj = femap.feDataSurf;
                    break;
                case EntityType.FeLayup:
                    obj = femap.feLayup;
                    break;
                case EntityType.FeLayer:
                    obj = femap.feLayer;
                    break;
            }

            return obj;
        }

        /// <summary>
        /// Resolves the short titled-entity codes to their EntityType and reuses Create, so both
        /// methods hand back the same kind of object for a given entity.
        /// </summary>
        public static object CreateTitled(model femap, TitledEntityType type)
        {
            object obj = null;
            switch (type)
            {
                case TitledEntityType.Mt:
                    obj = Create(femap, EntityType.FeMatl);
                    break;
                case TitledEntityType.Pr:
                    obj = Create(femap, EntityType.FeProp);
                    break;
                case TitledEntityType.Bc:
                    obj = Create(femap, EntityType.FeBCSet);
                    break;
                case TitledEntityType.Lp:
                    obj = Create(femap, EntityType.FeLoadSet);
                    break;
                case TitledEntityType.Vw:
                    obj = Create(femap, EntityType.FeView);
                    break;
                case TitledEntityType.Am:
                    obj = Create(femap, EntityType.FeAnalysisMgr);
                    break;
                case TitledEntityType.Os:
                    obj = Create(femap, EntityType.FeOutputSet);
                    break;
                case TitledEntityType.Ov:
                    obj = Create(femap, EntityType.FeOutput);
                    break;
                case TitledEntityType.Gr:
                    obj = Create(femap, EntityType.FeGroup);
                    break;
                case TitledEntityType.Cp:
                    obj = Create(femap, EntityType.FeCsys);
                    break;
            }
            // Null when the titled type has no case here, matching Create's behaviour for unmapped
            // types.
            return obj;
        }
    }
}
