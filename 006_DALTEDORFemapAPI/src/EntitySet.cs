/*
 * Tracks a set of integer IDs in a boolean array indexed by ID, so adding, removing and checking
 * an ID are direct array accesses. The set can then filter a caller's ID list to the IDs it holds,
 * to those it lacks, or to the first one it lacks. Any ID at or above the array length is skipped
 * by every method.
 */
using System.Collections.Generic;
using System.Linq;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Represents a collection of entity IDs as a boolean array where each index position represents an ID
    /// to allow for O(1) operations.  This implementation is organized to reduce memory footprint but more
    /// importantly to ensure fast operations.
    /// </summary>
    internal class EntitySet
    {
        private bool[] _entityIDs;

        public EntitySet(int maxId)
        {
            // Sized maxId + 1 so maxId itself is a valid index: maxId 5 gives indices 0 through 5.
            _entityIDs = new bool[maxId + 1];
        }

        public EntitySet(int maxId, int[] ids)
        {
            _entityIDs = new bool[maxId + 1];
            this.Add(ids);
        }

        public void Add(int[] ids)
        {
            // IDs above maxId are dropped without error, so the set never grows after
            // construction.
            foreach (var id in ids.Where(id => id < _entityIDs.Length))
            {
                _entityIDs[id] = true;
            }
        }

        public void Add(List<int> ids)
        {
            foreach (var item in ids.Where(item => item < _entityIDs.Length))
            {
                _entityIDs[item] = true;
            }
        }

        public void Remove(int[] ids)
        {
            foreach (int id in ids.Where(id => id < _entityIDs.Length))
            {
                _entityIDs[id] = false;
            }
        }

        public bool Contains(int id)
        {
            return (id < _entityIDs.Length) ? _entityIDs[id] : false;
        }

        public List<int> GetCommonIDs(int[] ids)
        {
            // Keeps the input's order and any duplicates: with 2 set and maxId 5, [2, 7, 2] yields
            // [2, 2].
            return ids.Where(t => t < _entityIDs.Length).Where(t => _entityIDs[t]).ToList();
        }

        public List<int> GetCommonIDs(List<int> ids)
        {
            return ids.Where(t => t < _entityIDs.Length).Where(t => _entityIDs[t]).ToList();
        }

        public List<int> GetIDsExcept(int[] ids)
        {
            // Out-of-range IDs are filtered before the membership test, so they are not returned
            // even though the set does not hold them.
            return ids.Where(t => t < _entityIDs.Length).Where(t => !_entityIDs[t]).ToList();
        }

        public List<int> GetIDsExcept(List<int> ids)
        {
            return ids.Where(t => t < _entityIDs.Length).Where(t => !_entityIDs[t]).ToList();
        }

        public int GetFirstAvailableId(int[] ids)
        {
            // Returns 0 when the input is empty or every in-range ID is already set.
            return ids.Where(t => t < _entityIDs.Length)
                .FirstOrDefault(t => !_entityIDs[t]);
        }

        public int GetFirstAvailableId(List<int> ids)
        {
            return ids.Where(t => t < _entityIDs.Length)
                .FirstOrDefault(t => !_entityIDs[t]);
        }

        public void Dispose()
        {
            // Once cleared, any later call that reads the array throws NullReferenceException.
            _entityIDs = null;
        }
    }
}
