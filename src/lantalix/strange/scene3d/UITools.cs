using UnityEngine;
using UnityEngine.EventSystems;

namespace lantalix.strange.scene3d
{
    public static class UITools
    {
        /// <summary>
        /// The plane the rect lies in.
        /// </summary>
        public static Plane GetPlane(this RectTransform rect)
        {
            return new Plane(rect.forward, rect.position);
        }

        /// <summary>
        /// Where the ray of the pointer from the pressing camera meets the plane.
        /// </summary>
        public static Vector3 GetPointInRectTransform(PointerEventData eventData, Plane plane)
        {
            Ray ray = eventData.pressEventCamera.ScreenPointToRay(eventData.position);
            float enter;
            plane.Raycast(ray, out enter);
            return ray.GetPoint(enter);
        }
    }
}
