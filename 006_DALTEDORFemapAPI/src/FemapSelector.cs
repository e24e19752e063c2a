using System;
using System.Collections.Generic;
using System.Linq;
using SharedResources.Properties;

namespace DALTEDOR.FemapAPI
{
    public class FemapSelector : FemapBase
    {
        private readonly femap.model _femap;
        /// <summary>
        /// When false, every interactive pick is wrapped in feAppBringToTop(true, 0) before and
        /// feAppBringToTop(false, 0) after, so the application window is raised while the user
        /// picks.
        /// </summary>
        private readonly bool _embed;

		public FemapSelector(femap.model femap, bool embed)
        {
            _femap = femap;
            _embed = embed;
        }

		/// <summary>
		/// Filters on one axis only: axis must be 0, 1 or 2, and any other value throws, which the
		/// catch turns into false with empty ids. For example, axis 1 with coordinate 5.0 gives
		/// coordinateTests {false,true,false}, coordinates {0,5,0} and tols {0,1e-6,0}, so only the
		/// Y position of elements is tested.
		/// </summary>
		public bool GetElementsByCoordinate(int axis, double coordinate, ref int[] ids, double tolerance = 0.000001)
        {
            try
            {
                bool[] coordinateTests = new bool[3];
                int[] tolTests = new int[] { 4,4,4 };
                double[] coordinates = new double[3];
                double[] tols = new double[]{0,0,0};

                femap.Set set = _femap.feSet;

                coordinateTests[axis] = true;
                coordinates[axis] = coordinate;
                tols[axis] = tolerance;

                set.AddCoordinate(femap.zDataType.FT_ELEM, 0, coordinateTests, tolTests, coordinates, tols);

                int numIds = 0;
                object foundIds = null;

                set.GetArray(ref numIds, ref foundIds);

                // A zero count is answered with a new empty array rather than a cast of foundIds,
                // so callers get a non-null array in every outcome.
                if (numIds == 0)
                    ids = new int[0];
                else
                    ids = (int[])foundIds;
            }
            catch (Exception)
            {
                // Any exception gives empty ids and false; unlike the Select methods, no error
                // message is raised here.
                ids = new int[0];
                return false;
            }

            return true;
        }

        /// <summary>
        /// No try block and no window raising here; xyz keeps its previous contents when the pick
        /// does not return FE_OK.
        /// </summary>
        public bool SelectCoords(string title, ref double[] xyz)
        {
            object pCoord = null;

            var success = (_femap.feCoordPick(title, ref pCoord) == femap.zReturnCode.FE_OK);
            if (success) xyz = (double[])pCoord;
            return success;
        }

        /// <summary>
        /// entityType is an index into Constants.Entity2ZDataType, which maps it to the FEMAP data
        /// type passed to Select. Ids are empty whenever the result is false, and a successful pick
        /// of nothing still returns true.
        /// </summary>
        public bool SelectEntities(byte entityType, string title, ref int[] ids, ref int count, FemapViewManager viewManager)
        {
            try
            {
                // create temporary set
                femap.Set femapSet = _femap.feSet;

                if (!_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

                femap.zReturnCode returnCode = femapSet.Select((femap.zDataType)Constants.Entity2ZDataType[entityType], true, title);

                if (!_embed)
                {
                    _femap.feAppBringToTop(false, 0);
                }

                if (returnCode == femap.zReturnCode.FE_OK)
                {
                    object entities = null;
                    // count is written only on the FE_OK path; on failure the caller's count is
                    // left as it was.
                    femapSet.GetArray(ref count, ref entities);

                    if (count == 0)
                    {
                        ids = new int[0];
                    }
                    else
                    {
                        ids = (int[])entities;
                    }

                    return true;
                }

                ids = new int[0];
                return false;
            }
            catch (Exception)
            {
                ids = new int[0];
                OnErrorMessage(Resources.SelectEntitiesFailed);
                return false;
            }
        }

        public bool SelectEntity(byte entityType, string title, ref int id)
        {
            try
            {
                // create temporary set
                femap.Set femapSet = _femap.feSet;

                if (!_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

	            // id is set to 0 before the pick, so the value the caller passed in is not what
	            // SelectID starts from.
	            id = 0;

                var result = femapSet.SelectID(  (femap.zDataType)Constants.Entity2ZDataType[entityType], title, ref id);

                if (!_embed)
                {
                    _femap.feAppBringToTop(false, 0);
                }

                // Only the return code decides success; id holds whatever SelectID wrote.
                return result == femap.zReturnCode.FE_OK;
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.SelectEntityFailed);
                return false;
            }
        }

        /// <summary>
        /// Any ids passed in are added to the sort set before Select runs, and the result is read
        /// back by walking the sort set instead of using GetArray. Unlike SelectEntities, an FE_OK
        /// pick that leaves the set empty returns false with empty ids and an unchanged count.
        /// </summary>
        public bool SelectSortEntities(byte entityType, string title, ref int[] ids, ref int count, FemapViewManager viewManager)
        {
            try
            {
                // create temporary set
                femap.SortSet sortSet = _femap.feSort;

                if (!_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

                if (ids != null)
                {
					// A null ids array skips seeding, so the pick starts from an empty sort set.
					for (var i = 0; i <= ids.Length-1; i++)
					{
						sortSet.Add(ids[i]);
					}
                }

                femap.zReturnCode returnCode = sortSet.Select((femap.zDataType)Constants.Entity2ZDataType[entityType], true, title);

                if (!_embed)
                {
                    _femap.feAppBringToTop(false, 0);
                }

                if (returnCode == femap.zReturnCode.FE_OK)
                {
                    if (sortSet.Count() > 0)
                    {
                        // First positions the cursor on the first entry; the do-while reads ID
                        // before advancing and stops once Next returns 0 or less. A set holding 3
                        // and 7 yields ids {3,7} and count 2.
                        sortSet.First();
                        var foundIds = new List<int>();
                        do
                        {
                            foundIds.Add(sortSet.ID);

                        } while (sortSet.Next() > 0);

                        ids = foundIds.ToArray();
                        count = foundIds.Count;
                    }
                    else
                    {
                        ids = new int[0];
                        return false;
                    }

                    return true;
                }

                ids = new int[0];
                return false;
            }
            catch (Exception)
            {
                ids = new int[0];
                OnErrorMessage(Resources.SelectEntitiesFailed);
                return false;
            }
        }

        /// <summary>
        /// The return code of feVectorPick is ignored; if no vector comes back, the cast or the
        /// indexing throws, and the catch reports the missing vector and returns {0,0,0}.
        /// </summary>
        public double[] SelectVector(string title)
        {
            try
            {
                double axialAngle = 0.0;
                object pCoordSys = null;
                object vectorXyz = null;

                if (!_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

                _femap.feVectorPick(title, false, ref axialAngle, ref pCoordSys, ref vectorXyz);

                if (!_embed)
                {
                    _femap.feAppBringToTop(false, 0);
                }

                var vector = (double[])vectorXyz;

                // The picked components are echoed as a status message before the vector is
                // returned.
                OnDefaultMessage(Resources.Femap_Vector + " (" + Convert.ToString(vector[0]) + " ," + Convert.ToString(vector[1]) + " ," + Convert.ToString(vector[2]) + ")");

                return vector;
            }
            catch
            {
                OnErrorMessage(string.Format(Resources.Object_NotSelected, Resources.Femap_Vector));
                return new double[3];
            }
        }

        /// <summary>
        /// vector is replaced only on FE_OK; otherwise it keeps its previous contents and the
        /// method returns false. Any exception also yields false after an error message.
        /// </summary>
        public bool SelectVector(string title, ref double[] vector)
        {
            var success = true;
            try
            {
                double axialAngle = 0.0;
                object pCoordSys = null;
                object pVector = null;

                if (!_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

                if (_femap.feVectorPick(title, true, ref axialAngle, ref pCoordSys, ref pVector) == femap.zReturnCode.FE_OK)
                {
                    vector = (double[])pVector;
                }
                else
                {
                    success = false;
                }

                if (!_embed)
                {
                    _femap.feAppBringToTop(false, 0);
                }

                return success;
            }
            catch
            {
                OnErrorMessage(string.Format(Resources.Object_NotSelected, Resources.Femap_Vector));
                return false;
            }
        }
        
        /// <summary>
        /// The return code of SelectID is ignored, so the result is whatever id holds afterwards,
        /// which is 0 if SelectID did not write it. A thrown exception is reported and returns -1,
        /// which callers can tell apart from 0.
        /// </summary>
        public int SelectId(byte type, string title)
        {
            try
            {
                // create temporary set
                femap.Set femapSet = _femap.feSet;

                if (!_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

                int id = 0;

                femapSet.SelectID((femap.zDataType)Constants.Entity2ZDataType[type], title, ref id);

                if (!_embed)
                {
                    _femap.feAppBringToTop(false, 0);
                }

                return id;
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.SelectEntityFailed);
                return -1;
            }
        }
    }
}
