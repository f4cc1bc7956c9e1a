// Stand-in for Unity's value types (Vector2, Vector3, Quaternion, Color, Ray, RaycastHit) and
// for Physics.Raycast, which hits the box colliders of the scene's active objects.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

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

        public static Vector3 right
        {
            get { return new Vector3(1f, 0f, 0f); }
        }

        public static Vector3 up
        {
            get { return new Vector3(0f, 1f, 0f); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator -(Vector3 a)
        {
            return new Vector3(-a.x, -a.y, -a.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity
        {
            get { return new Quaternion(); }
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
        }
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }

        public Vector3 origin { get; }
        public Vector3 direction { get; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo);
        }

        /// <summary>The nearest active box collider that the ray along z passes through.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float best = float.MaxValue;
            foreach (GameObject go in Engine.Live())
            {
                Collider c = go.GetComponent<Collider>();
                // Unlike Unity, which casts in any direction and tests the ray against the box,
                // this stub casts only rays with positive z and checks only the origin's x and y
                // against each box.
                if (c == null || !go.activeInHierarchy || direction.z <= 0f)
                    continue;
                Vector3 p = go.transform.position;
                Vector3 s = go.transform.lossyScale;
                if (Math.Abs(origin.x - p.x) > Math.Abs(c.size.x * s.x) / 2f || Math.Abs(origin.y - p.y) > Math.Abs(c.size.y * s.y) / 2f)
                    continue;
                float front = p.z - Math.Abs(c.size.z * s.z) / 2f;
                if (front < origin.z || front >= best)
                    continue;
                best = front;
                hitInfo.collider = c;
                hitInfo.point = new Vector3(origin.x, origin.y, front);
            }
            return hitInfo.collider != null;
        }
    }
}
