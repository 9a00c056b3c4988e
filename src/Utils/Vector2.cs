/*
 * A two-dimensional vector for the paint tools: it is made from two numbers or a point, added,
 * subtracted, scaled and rotated, and turned back into a PointF for drawing.
 */
using System;
using System.Drawing;

namespace ZenneVio.RenmeVex.Utils
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public Vector2(Point point)
        {
            X = point.X;
            Y = point.Y;
        }

        public PointF Point
        {
            get { return new PointF(X, Y); }
        }

        /// <summary>
        /// Turns the vector by the angle in degrees, counter-clockwise in the usual x-right,
        /// y-up sense (clockwise on the screen, whose y axis points down).
        /// </summary>
        public Vector2 Rotate(float degrees)
        {
            double r = degrees * Math.PI / 180;
            float cos = (float)Math.Cos(r);
            float sin = (float)Math.Sin(r);
            return new Vector2(X * cos - Y * sin, X * sin + Y * cos);
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2 operator *(float k, Vector2 v)
        {
            return new Vector2(k * v.X, k * v.Y);
        }
    }
}
