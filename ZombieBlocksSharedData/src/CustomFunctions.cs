using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public class CustomFunctions
    {
        public static int RoundToInt(float value)
        {
            int firstInt = (int)value;

            if (firstInt > 0)
            {
                //postive number
                if (value - firstInt >= .5)
                    return firstInt + 1;
            }
            else if (firstInt == 0)
            {
                if (value - firstInt <= -.5)
                    return firstInt - 1;
                else if (value - firstInt >= .5)
                    return firstInt + 1;
            }
            else
            {
                if (value - firstInt <= -.5)
                    return firstInt - 1;
            }

            return firstInt;
        }

        public static String GetCSVFromListLong(List<long> list)
        {
            string str = "";
            for (int i = 0; i < list.Count; i++)
            {
                str = string.Format("{0}\n{1},", str, list[i]);
            }

            return str;
        }

        public static Single GetMinOf3(Single x, Single y, Single z)
        {
            if (x < z)
            {
                if (x < y)
                {
                    return x;
                }
                else return y;
            }
            else
            {
                if (y < z)
                {
                    return y;
                }
                else return z;
            }
        }

        public static bool FloatEquality(float x, float y)
        {
            if (x > y) 
                return x - y < .00001f;
            else return y - x < .00001f;
        }

        public static bool FloatEquality(float x, float y, float allowableDiff)
        {
            if (x > y) 
                return x - y < allowableDiff;
            else return y - x < allowableDiff;
        }

        public static float PlaneIntersectCheck(float pos, float dir, float planeVal, float vectLength)
        {
            if (dir != 0)
            {
                return ((planeVal - pos) / dir) * vectLength;
            }
            else return 2.2f;
        }

        public static float PercentDiff(float firstVal, float secondVal)
        {
            return Math.Abs(1f - firstVal / secondVal);
        }

        public static void AddRangeCustom<T>(List<T> baseList, List<T> listToAdd)
        {
            for(int i = 0; i < listToAdd.Count; i++)
            {
                baseList.Add(listToAdd[i]);
            }
        }

        //These functions need to be here because the XNA polyon, add in line crashes the XBOX :(
        #region "frustrum thingy"

        public static Vector3 GetPositiveVertex(ref BoundingBox aabb, ref Vector3 Normal)
        {
            Vector3 res = aabb.Min;
            if (Normal.X >= 0)
                res.X = aabb.Max.X;
            if (Normal.Y >= 0)
                res.Y = aabb.Max.Y;
            if (Normal.Z >= 0)
                res.Z = aabb.Max.Z;

            return res;
        }


        // get the negative vertex in terms
        // of the plane normal
        public static Vector3 GetNegativeVertex(ref BoundingBox aabb, ref Vector3 Normal)
        {
            Vector3 res = aabb.Max;
            if (Normal.X >= 0)
                res.X = aabb.Min.X;
            if (Normal.Y >= 0)
                res.Y = aabb.Min.Y;
            if (Normal.Z >= 0)
                res.Z = aabb.Min.Z;

            return res;
        }

        // The framework's frustum planes face outward; each check turns a plane's normal to face
        // into the frustum, where -D + normal.P is positive.
        public static ContainmentType FrustumCheck(ref BoundingBox box, ref BoundingFrustum frustum)
        {
            ContainmentType result = ContainmentType.Contains;


            Plane near = frustum.Near;
            Vector3 normal = -near.Normal;
            Vector3 positiveV = GetPositiveVertex(ref box, ref normal);
            Vector3 negativeV = GetNegativeVertex(ref box, ref normal);

            if ((-near.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;

            if ((-near.D + normal.X * negativeV.X + normal.Y * negativeV.Y + normal.Z * negativeV.Z) < 0)
                result = ContainmentType.Intersects;

            Plane far = frustum.Far;
            normal = -far.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            negativeV = GetNegativeVertex(ref box, ref normal);

            if ((-far.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;

            if ((-far.D + normal.X * negativeV.X + normal.Y * negativeV.Y + normal.Z * negativeV.Z) < 0)
                result = ContainmentType.Intersects;


            Plane left = frustum.Left;
            normal = -left.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            negativeV = GetNegativeVertex(ref box, ref normal);

            if ((-left.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;

            if ((-left.D + normal.X * negativeV.X + normal.Y * negativeV.Y + normal.Z * negativeV.Z) < 0)
                result = ContainmentType.Intersects;


            Plane right = frustum.Right;
            normal = -right.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            negativeV = GetNegativeVertex(ref box, ref normal);

            if ((-right.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;

            if ((-right.D + normal.X * negativeV.X + normal.Y * negativeV.Y + normal.Z * negativeV.Z) < 0)
                result = ContainmentType.Intersects;


            Plane top = frustum.Top;
            normal = -top.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            negativeV = GetNegativeVertex(ref box, ref normal);

            if ((-top.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;

            if ((-top.D + normal.X * negativeV.X + normal.Y * negativeV.Y + normal.Z * negativeV.Z) < 0)
                result = ContainmentType.Intersects;


            Plane bottom = frustum.Bottom;
            normal = -bottom.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            negativeV = GetNegativeVertex(ref box, ref normal);

            if ((-bottom.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;

            if ((-bottom.D + normal.X * negativeV.X + normal.Y * negativeV.Y + normal.Z * negativeV.Z) < 0)
                result = ContainmentType.Intersects;

            
            return result;

        }

        public static ContainmentType FrustumCheckFast(ref BoundingBox box, ref BoundingFrustum frustum)
        {
            ContainmentType result = ContainmentType.Contains;


            Plane near = frustum.Near;
            Vector3 normal = -near.Normal;
            Vector3 positiveV = GetPositiveVertex(ref box, ref normal);
            

            if ((-near.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;
            

            Plane far = frustum.Far;
            normal = -far.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            

            if ((-far.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;


            Plane left = frustum.Left;
            normal = -left.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);

            if ((-left.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;
            

            Plane right = frustum.Right;
            normal = -right.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);


            if ((-right.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;
        
            Plane top = frustum.Top;
            normal = -top.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);
            

            if ((-top.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;
            

            Plane bottom = frustum.Bottom;
            normal = -bottom.Normal;
            positiveV = GetPositiveVertex(ref box, ref normal);


            if ((-bottom.D + normal.X * positiveV.X + normal.Y * positiveV.Y + normal.Z * positiveV.Z) < 0)
                return ContainmentType.Disjoint;
            
            

            return result;

        }


        #endregion

    }
#endif
}
