// Stand-in for the Unity engine, a host: only what this code calls; a transform has no parent, a rotation holds euler angles.
#pragma warning disable CS0660, CS0661
namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
                gameObject.transform.destroyed = true;
        }
        private static bool IsNull(Object obj) => ReferenceEquals(obj, null) || obj.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
    }

    public class Component : Object
    {
        public Transform transform { get; private protected set; }
    }

    public class GameObject : Object
    {
        public Transform transform { get; } = new Transform();
    }

    public class Transform : Component
    {
        public Transform() { transform = this; }
        public Vector3 position { get; set; }
        public Vector3 localPosition { get => position; set => position = value; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Quaternion rotation { get; set; }
        public Quaternion localRotation { get => rotation; set => rotation = value; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles { get; private set; }
        public static Quaternion identity => default;
        public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = new Vector3(Wrap(euler.x), Wrap(euler.y), Wrap(euler.z)) };
        private static float Wrap(float degrees) => (degrees % 360 + 360) % 360;
    }
}
