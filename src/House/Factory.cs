/*
 * Abstract base for factories that build a RoomPart from a GameObject, keeping a part type that is
 * set at construction and can be changed later.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace House
{
    public abstract class Factory
    {
        private PartType type;

        /// <summary>
        /// Create receives its own type argument, which need not match the stored type field.
        /// </summary>
        public abstract RoomPart Create  (GameObject go, PartType type);

        public Factory(PartType _type)
        {
            type = _type;
        }

        #region global
        public PartType Type { get { return type; } set { type = value;} }
        

        #endregion
    }

}
