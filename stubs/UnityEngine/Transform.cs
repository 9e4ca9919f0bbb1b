// A stand-in for the Unity engine: positions and turns. Y is up and Z forward, angles are in
// degrees; System.Numerics does the math.
using N = System.Numerics;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        internal Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z)
        {
        }

        internal N.Vector3 numerics
        {
            get { return new N.Vector3(x, y, z); }
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.numerics - b.numerics);
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(N.Vector3.Lerp(a.numerics, b.numerics, System.Math.Clamp(t, 0f, 1f)));
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", x, y, z);
        }
    }

    public struct Quaternion
    {
        internal N.Quaternion numerics;

        internal Quaternion(N.Quaternion q)
        {
            numerics = q;
        }

        // Turns about Z, then X, then Y.
        internal static Quaternion Euler(Vector3 degrees)
        {
            float radians = System.MathF.PI / 180f;
            return new Quaternion(N.Quaternion.CreateFromYawPitchRoll(degrees.y * radians, degrees.x * radians, degrees.z * radians));
        }

        // Z along forward, Y as near to up as it can be.
        public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
        {
            // A zero forward gives NaN parts here through Normalize; Unity's LookRotation logs
            // that the viewing vector is zero and returns the identity.
            N.Vector3 f = N.Vector3.Normalize(forward.numerics);
            N.Vector3 r = N.Vector3.Normalize(N.Vector3.Cross(upwards.numerics, f));
            N.Vector3 u = N.Vector3.Cross(f, r);
            N.Matrix4x4 m = new N.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1);
            return new Quaternion(N.Quaternion.CreateFromRotationMatrix(m));
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
        {
            return new Quaternion(N.Quaternion.Slerp(a.numerics, b.numerics, System.Math.Clamp(t, 0f, 1f)));
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            return new Vector3(N.Vector3.Transform(point.numerics, rotation.numerics));
        }
    }

    // No parents and no scale: local and world space are the same.
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = new Quaternion(N.Quaternion.Identity);

        /// <summary>
        /// Only a setter here; Unity's localEulerAngles can also be read.
        /// </summary>
        public Vector3 localEulerAngles
        {
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 up
        {
            get { return rotation * new Vector3(0, 1, 0); }
        }

        public Vector3 TransformPoint(float x, float y, float z)
        {
            return new Vector3(position.numerics + (rotation * new Vector3(x, y, z)).numerics);
        }

        public void LookAt(Transform target, Vector3 worldUp)
        {
            rotation = Quaternion.LookRotation(target.position - position, worldUp);
        }
    }
}
