using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// Can be used to generate and keep WeakReference-s to objects, and remove obsolete entries (will do after an insert if needed.)
    /// Can be used to get an ID (uint64, = ObjectID) for an object (or return the ID, it creates a new one as needed if obj parameter is non-null),
    /// also can be queried to check if an id is known, and also can be used to retrieve an object from the id, if still valid (in this case, obj=null)
    /// </summary>
    internal class WeakRefObjectIDGenerator
    {
        /// <summary>
        /// Ids are handed out in increasing order starting from zero, and an id is never reused,
        /// even after its object has been collected.
        /// </summary>
        private ObjectID _nextId = new ObjectID(0u);
        private Dictionary<ObjectID, WeakReference<object>> _idToObject = new Dictionary<ObjectID, WeakReference<object>>();
        /// <summary>
        /// The key is the identity hash, not GetHashCode, so objects that override equality still
        /// get separate ids. Several live objects can share one hash, which is why each key holds a
        /// list.
        /// </summary>
        private Dictionary<int, List<ObjectInfo>> _hashToObjects = new Dictionary<int, List<ObjectInfo>>();
        /// <summary>
        /// Once set, this stays true for the life of the generator. Objects that already have ids
        /// can still be looked up, but no new ids are issued.
        /// </summary>
        private bool _idsWrappedAround = false;

        #region members
        /// <summary>
        /// Returns false for a null object, and for a new object once ids have wrapped. A known
        /// object gets its existing id back and firstTime stays false.
        /// </summary>
        public bool GetId(object obj, out ObjectID outId, out bool firstTime)
        {
            firstTime = false;
            outId = new ObjectID(0u);

            if (obj == null)
            {
                return false;
            }

            // The lookup also drops dead entries that share the object's hash bucket.
            var info = FindObjectInfo(obj);

            if (_idsWrappedAround && info == null)
            {
                WebAppLogger.Error("WeakRefObjectIDGenerator.GetId - id generation wrapped around max value already! Can't add new objects.");
                return false;
            }

            if (info == null)
            {
                firstTime = true;

                outId = _nextId++;

                // The increment overflowed back to a small value, so the id just issued is the
                // last one that can be unique.
                if (_nextId < outId)
                {
                    WebAppLogger.Error("WeakRefObjectIDGenerator.GetId - id generation wrapped around max value!" +
                                       "This is a limitation of the current system - we only support " + outId.ToString() + " unique object instances in the same .NET app.");
                    _idsWrappedAround = true;
                }

                AddObject(obj, outId);
            }
            else
            {
                outId = info.Id;
            }

            return true;
        }

        public bool ContainsId(ObjectID id)
        {
            return _idToObject.ContainsKey(id);
        }

        /// <summary>
        /// If the object is still valid, returns it (id the weakref), else returns null - id invalid, or object destroyed already
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public object GetObjectFromId(ObjectID id)
        {
            if (_idToObject.ContainsKey(id))
            {
                object obj;

                // A false result means the target has been collected. The id stays in the map
                // until a later lookup on the same hash bucket removes it.
                if (_idToObject[id].TryGetTarget(out obj))
                {
                    if (obj != null)
                        return obj;
                }
            }

            return null;
        }
        #endregion

        #region helpers
        private ObjectInfo FindObjectInfo(object targetObj)
        {
            int hash = RuntimeHelpers.GetHashCode(targetObj);

            if (!_hashToObjects.ContainsKey(hash))
                return null;

            ObjectInfo retVal = null;
            List<ObjectInfo> toDelete = new List<ObjectInfo>();
            // The search stops at the first match, so dead entries after the match are left for a
            // later call.
            foreach (ObjectInfo objInfo in _hashToObjects[hash])
            {
                if (!objInfo.ObjRef.TryGetTarget(out object refObj))
                {
                    toDelete.Add(objInfo);
                }
                else
                {
                    // Reference comparison on purpose: two objects that are equal but distinct
                    // must get different ids.
                    if (targetObj == refObj)
                    {
                        retVal = objInfo;
                        break;
                    }
                }
            }

            foreach (ObjectInfo i in toDelete)
            {
                WebAppLogger.Info($"WeakRefObjectIDGenerator cleaning up object id={i.Id} because it is no longer valid.");
                _idToObject.Remove(i.Id);
                _hashToObjects[hash].Remove(i);
            }

            return retVal;
        }

        private void AddObject(object obj, ObjectID id)
        {
            WebAppLogger.Info($"WeakRefObjectIDGenerator adding object id={id}.");
            var objInfo = new ObjectInfo { Id = id, ObjRef = new WeakReference<object>(obj) };

            int hash = RuntimeHelpers.GetHashCode(obj);

            if (_hashToObjects.ContainsKey(hash))
            {
                _hashToObjects[hash].Add(objInfo);
            }
            else
            {
                _hashToObjects.Add(hash, new List<ObjectInfo>() { objInfo });
            }

            // This is a second weak reference to the same object. It is kept in step with the hash
            // index and removed together with it in FindObjectInfo.
            _idToObject.Add(id, new WeakReference<object>(obj));
        }

        private class ObjectInfo
        {
            public WeakReference<object> ObjRef { get; set; }
            public ObjectID Id { get; set; }
        }
        #endregion
    }
}
