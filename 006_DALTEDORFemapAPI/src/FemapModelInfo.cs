using System;
using femap;
using DALTEDOR.FEMInterface.Enums;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Read-only queries against one open Femap model; every entity lookup converts EntityType
    /// through Constants.Entity2ZDataType, so a type missing from that table fails before Femap is
    /// called.
    /// </summary>
    public class FemapModelInfo : FemapBase
    {

        private readonly model _femap;
        

        /// <summary>
        /// Получает идентификатор активного на данный момент вида.
        /// </summary>
        public int ActiveViewId
        {
            get
            {
                int viewId = 0;
                // Femap fills the view ID through the ref argument; if it does not write it, the
                // property returns 0.
                _femap.feAppGetActiveView(ref viewId);
                return viewId;
            }
        }

        /// <summary>
        /// Получает значение, указывающее, нуждается ли модель в перезагрузке, если её размеры вышли за пределы заданных при открытии модели.
        /// Определяет, нужно ли перезагружать модель, если размер модели вышел за пределы ограничивающего бокса, 
        /// установленного при создании модели. Параметр доступен только для чтения.
        /// </summary>
        public bool ModelNeedBox
        {
            get { return _femap.Info_ModelNeedBox; }
        }

        /// <summary>
        /// Получает множитель для масштабирования предварительного кадра при отображении геометрии в Femap. Параметр доступен только для чтения.
        /// </summary>
        public double GeometryScaleFactor
        {
            get { return _femap.Info_GeometryScale; }
        }

        /// <summary>
        /// Возвращает следующий не использованный в текущей модели идентификатор указанной сущности.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <returns>ID.</returns>
        public int GetActiveId(EntityType type)
        {
            // Info_ActiveID is indexed by Femap's zDataType, not by EntityType, so the enum value
            // is first mapped through Entity2ZDataType.
            return _femap.Info_ActiveID[(zDataType) Constants.Entity2ZDataType[(int)type]];
        }

        /// <summary>
        /// Возвращает идентификаторы существующих в модели объектов указанного типа.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <returns>Массив ID.</returns>
        public int[] GetEntities(EntityType type)
        {
            try
            {
                var set = _femap.feSet;
                // AddAll fills a fresh set with every ID of the mapped type, so the result covers
                // the whole model and not a selection.
                set.AddAll((zDataType) Constants.Entity2ZDataType[(int)type]);

                var countSet = 0;
                object setIds = null;
                int[] setArr = null;
                set.GetArray(ref countSet, ref setIds);

                // With zero IDs the returned variant is not read as int[]; the cast happens only
                // when Femap reports at least one ID.
                if (countSet > 0)
                {
                    setArr = (int[])setIds;
                }

                return setArr ?? new int[0];

            }
            catch (Exception)
            {
                // Any COM or cast failure yields an empty array, so callers cannot tell "none
                // exist" from "query failed".
                return new int[0];
            }
        }

        /// <summary>
        /// Возвращает количество существующих в модели объектов указанного типа.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <returns>Количество объектов.</returns>
        public int GetEntityCount(EntityType type)
        {
            var c = _femap.Info_Count[(zDataType) Constants.Entity2ZDataType[(int)type]];
            
            // The output set titled DALTEDOR.WorkOutputSet is excluded from the count; at most one
            // such set is subtracted because the loop stops at the first match.
            if (type == EntityType.OutputSet)
            {
                var feOs = _femap.feOutputSet;

                // Next() returns an integer status, converted here so any non-zero value keeps the
                // walk going.
                while (Convert.ToBoolean(feOs.Next()))
                {
                    if (feOs.title == "DALTEDOR.WorkOutputSet")
                    {
                        c -= 1;
                        break;
                    }
                }
            }

            return c;
        }
        
        /// <summary>
        /// Определяет, можно ли удалить из модели указанную сущность.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <param name="id">ID сущности.</param>
        /// <returns>Результат проверки.</returns>
        public bool GetEntityDeletable(EntityType type, int id)
        {
            // The factory switch takes EntityType, so the zDataType code from the table is cast
            // back to EntityType; the factory must therefore recognise that code as an EntityType
            // value, otherwise it returns null.
            dynamic feEntity = FemapObjectFactory.Create(_femap, (EntityType)Constants.Entity2ZDataType[(int) type]);
            // Only FE_OK counts as deletable; no null check here, so an unmapped type throws
            // instead of returning false.
            return (int)feEntity.deletable(id) == (int)RetCode.FE_OK;
        }

        /// <summary>
        /// Определяет, существует ли уже в модели указанная сущность.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <param name="id">ID сущности.</param>
        /// <returns>Результат проверки.</returns>
        public bool GetEntityExist(EntityType type, int id)
        {
            dynamic feEntity = FemapObjectFactory.Create(_femap, (EntityType)Constants.Entity2ZDataType[(int)type]);

            // The factory returns null for types it has no case for; such entities are reported as
            // not existing.
            if (feEntity == null) return false;
            
            // Only -1 means the ID exists; 0 or any other code is false.
            return (int)feEntity.exist(id) == -1;
        }

        /// <summary>
        /// Возвращает максимальный идентификатор указанной сущности, существующий в текущей модели.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <returns>ID.</returns>
        public int GetMaxEntityId(EntityType type)
        {
            return _femap.Info_MaxID[(zDataType)Constants.Entity2ZDataType[(int)type]];
        }
        /// <summary>
        /// Возвращает минимальный идентификатор указанной сущности, существующий в текущей модели.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <returns>ID.</returns>
        public int GetMinEntityId(EntityType type)
        {
            return _femap.Info_MinID[(zDataType)Constants.Entity2ZDataType[(int)type]];
        }
        /// <summary>
        /// Возвращает следующий не использованный идентификатор указанной сущности в текущей модели.
        /// </summary>
        /// <param name="type">Тип сущности.</param>
        /// <returns>ID.</returns>
        public int GetNextEmptyId(EntityType type)
        {
            return _femap.Info_NextID[(zDataType)Constants.Entity2ZDataType[(int)type]];
        }

        public FemapModelInfo(model femap)
        {
            _femap = femap;
        }

        /// <summary>
        /// Метод проверяет, оптимизирована ли нумерация сущностей модели.
        /// </summary>
        /// <returns>Истина - модель оптимизирована, ложь - требуется оптимизация.</returns>
        public bool IsModelOptimized()
        {
            try
            {
                // Only nodes, elements, properties and materials are considered when judging
                // numbering density.
                var nodesCount = _femap.Info_Count[zDataType.FT_NODE];
                var elemCount = _femap.Info_Count[zDataType.FT_ELEM];
                var propCount = _femap.Info_Count[zDataType.FT_PROP];
                var matCount = _femap.Info_Count[zDataType.FT_MATL];

                var totalCount = nodesCount + elemCount + propCount + matCount;

                // Small models, under 10000 entities in total across these four types, are always
                // treated as optimized regardless of gaps in their IDs.
                if (totalCount < 10000)
                {
                    return true;
                }

                var maxNodeId = _femap.Info_MaxID[zDataType.FT_NODE];
                var maxElemId = _femap.Info_MaxID[zDataType.FT_ELEM];
                var maxPropId = _femap.Info_MaxID[zDataType.FT_PROP];
                var maxMatId = _femap.Info_MaxID[zDataType.FT_MATL];

                // Integer division: max ID 14999 over 10000 nodes gives 1, 15000 gives 1, so the
                // 1.5 test below passes whenever the ratio truncates to 1 or 0.
                var diapNodes = maxNodeId / nodesCount;
                var diapElements = maxElemId / elemCount;
                var diapProperties = maxPropId / propCount;
                var diapMaterials = maxMatId / matCount;

                // All four ratios must pass; one sparse type marks the whole model as needing
                // compaction.
                return diapNodes < 1.5 && diapElements < 1.5 && diapProperties < 1.5 && diapMaterials < 1.5;
            }
            catch (Exception)
            {
                // Errors, including division by zero when one of the four types has no entities,
                // report the model as optimized.
                return true;
            }

        }

        /// <summary>
        /// Определяет координаты центра контура модели, кторые осуществляет, исходя из минимально и максимальных
        /// координат по X,Y,Z на данный момент.
        /// </summary>
        /// <param name="x">Координата центра по оси X.</param>
        /// <param name="y">Координата центра по оси Y.</param>
        /// <param name="z">Координата центра по оси Z.</param>
        /// <returns>True - операция выполнена успешно, false - операция не выполнена.</returns>
        public bool GetModelCenter(ref double x, ref double y, ref double z)
        {
            try
            {
                // Index 0 of each Info_ModelSize array is the minimum and index 1 the maximum;
                // e.g. X from -2 to 6 gives centre 2.
                x = (_femap.Info_ModelSizeX[1] + _femap.Info_ModelSizeX[0])/2;
                y = (_femap.Info_ModelSizeY[1] + _femap.Info_ModelSizeY[0])/2;
                z = (_femap.Info_ModelSizeZ[1] + _femap.Info_ModelSizeZ[0])/2;
            }
            catch (Exception)
            {
                // On failure the ref outputs may already hold partly updated values.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Определяет координаты двух крайних точек модели.
        /// </summary>
        /// <param name="min">Массив координат минимальной точки.</param>
        /// <param name="max">Массив координат максимальной точки.</param>
        /// <returns>True - операция выполнена успешно, false - операция не выполнена.</returns>
        public bool GetModelMinMaxCoordinates(ref double[] min, ref double[] max)
        {
            try
            {
                // Arrays are ordered X, Y, Z; min takes index 0 of each size pair, max index 1.
                min = new[] { _femap.Info_ModelSizeX[0], _femap.Info_ModelSizeY[0], _femap.Info_ModelSizeZ[0] };
                max = new[] { _femap.Info_ModelSizeX[1], _femap.Info_ModelSizeY[1], _femap.Info_ModelSizeZ[1] };
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Проверяет, отвечает ли Femap на вызовы его внешнего интерфейса.
        /// </summary>
        /// <returns>TRUE - если процесс femap доступен и отвечает на запросы, FALSE - если femap был закрыт или завис.</returns>
        public bool CheckIfFemapAccessible()
        {
            femap.View view = _femap.feView;
            // The read itself is the probe: a closed Femap makes the COM call throw, so this
            // method either returns true or throws, never returns false.
            int temp = view.Active;
            return true;
        }
        
    }
}        
