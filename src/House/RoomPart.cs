using UnityEngine;

namespace House
{
    public enum PartType
    {
        Corner,
        Wall
    }

    /// <summary>
    /// A part of a room on the plan, made by the factory of its type.
    /// </summary>
    public class RoomPart : MonoBehaviour
    {
        public PartType mType;
    }

    /// <summary>
    /// Makes parts of class T on the objects it is given.
    /// </summary>
    public class PartFactory<T> : Factory where T : RoomPart
    {
        public PartFactory(PartType type) : base(type)
        {
        }

        public override RoomPart Create(GameObject go, PartType type)
        {
            T part = go.AddComponent<T>();
            part.mType = type;
            return part;
        }
    }
}
