/*
 * Checks the shared math helpers against known answers. The two frustum tests are compared with
 * the framework's BoundingFrustum.Contains, then rounding, minimum, tolerance equality, plane
 * intersection, percent difference and two list helpers are each pinned to fixed results.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;
using ZombieBlocksSharedData;

namespace Tests
{
    public class CustomFunctionsTests
    {
        [Fact]
        public void FrustumChecksAgreeWithTheFrameworksFrustum()
        {
            // A camera at the origin looks down −Z with a 45° field of view, aspect 1, near plane
            // 0.1 and far plane 100.
            var frustum = new BoundingFrustum(Matrix.CreateLookAt(Vector3.Zero, -Vector3.UnitZ, Vector3.Up)
                * Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, 1f, 0.1f, 100f));
            // At z = -10 the side planes stand 4.14 from the axis.
            var cases = new (Vector3 min, Vector3 max, ContainmentType expected)[]
            {
                (new Vector3(-1, -1, -11), new Vector3(1, 1, -9), ContainmentType.Contains),
                (new Vector3(-0.01f, -0.01f, -0.2f), new Vector3(0.01f, 0.01f, -0.05f), ContainmentType.Intersects), // near
                (new Vector3(-1, -1, -100.5f), new Vector3(1, 1, -98.5f), ContainmentType.Intersects), // far
                (new Vector3(-6, -1, -11), new Vector3(-3, 1, -9), ContainmentType.Intersects), // left
                (new Vector3(3, -1, -11), new Vector3(6, 1, -9), ContainmentType.Intersects), // right
                (new Vector3(-1, 3, -11), new Vector3(1, 6, -9), ContainmentType.Intersects), // top
                (new Vector3(-1, -6, -11), new Vector3(1, -3, -9), ContainmentType.Intersects), // bottom
                (new Vector3(-1, -1, 9), new Vector3(1, 1, 11), ContainmentType.Disjoint), // behind
                (new Vector3(-1, -1, -120), new Vector3(1, 1, -110), ContainmentType.Disjoint), // beyond far
                (new Vector3(-10, -1, -11), new Vector3(-7, 1, -9), ContainmentType.Disjoint), // left
                (new Vector3(7, -1, -11), new Vector3(10, 1, -9), ContainmentType.Disjoint), // right
                (new Vector3(-1, 7, -11), new Vector3(1, 10, -9), ContainmentType.Disjoint), // above
                (new Vector3(-1, -10, -11), new Vector3(1, -7, -9), ContainmentType.Disjoint), // below
            };
            foreach (var c in cases)
            {
                var box = new BoundingBox(c.min, c.max);
                Assert.Equal(c.expected, frustum.Contains(box));
                // FrustumCheck must match the framework exactly for every case, including the
                // boxes that straddle the near, far and side planes.
                Assert.Equal(c.expected, CustomFunctions.FrustumCheck(ref box, ref frustum));
                // FrustumCheckFast only tells disjoint from not: any box that meets the frustum,
                // even partly, comes back as Contains.
                Assert.Equal(c.expected == ContainmentType.Disjoint ? ContainmentType.Disjoint : ContainmentType.Contains,
                    CustomFunctions.FrustumCheckFast(ref box, ref frustum));
            }
        }

        [Fact]
        public void RoundingMinimumAndEquality()
        {
            // Halves round away from zero: 2.5 to 3, 0.5 to 1, −0.5 to −1 and −2.5 to −3.
            // Meanwhile 2.49 gives 2 and ±0.49 give 0.
            Assert.Equal(new[] { 3, 2, 1, 0, -1, 0, -3, -2 }, new[] { 2.5f, 2.49f, 0.5f, 0.49f, -0.5f, -0.49f, -2.5f, -2.49f }.Select(CustomFunctions.RoundToInt));

            // The smallest value is placed first, second and third in turn.
            Assert.Equal(1f, CustomFunctions.GetMinOf3(1, 2, 3));
            Assert.Equal(1f, CustomFunctions.GetMinOf3(2, 1, 3));
            Assert.Equal(1f, CustomFunctions.GetMinOf3(3, 1, 2));
            Assert.Equal(1f, CustomFunctions.GetMinOf3(2, 3, 1));

            // The default tolerance accepts a gap of about 0.000001 and rejects 0.001. The
            // three-argument form uses the tolerance given: against 0.1 it accepts a gap of 0.05
            // and rejects 0.2.
            Assert.True(CustomFunctions.FloatEquality(1f, 1.000001f));
            Assert.False(CustomFunctions.FloatEquality(1.001f, 1f));
            Assert.True(CustomFunctions.FloatEquality(1.05f, 1f, 0.1f));
            Assert.False(CustomFunctions.FloatEquality(1f, 1.2f, 0.1f));
        }

        [Fact]
        public void PlaneIntersectionPercentsAndLists()
        {
            // Only the second argument differs between the two calls, 2 against 0, and that moves
            // the result from 6 to 2.2.
            Assert.Equal(6f, CustomFunctions.PlaneIntersectCheck(1, 2, 5, 3));
            Assert.Equal(2.2f, CustomFunctions.PlaneIntersectCheck(1, 0, 5, 3));

            // The difference is taken relative to the second argument and without sign, so being
            // 10 off 100 gives 0.1 from either side; the check compares to five decimals.
            Assert.Equal(0.1f, CustomFunctions.PercentDiff(90, 100), 5);
            Assert.Equal(0.1f, CustomFunctions.PercentDiff(110, 100), 5);

            var list = new List<int> { 1 };
            // Items are appended after the existing ones, in order.
            CustomFunctions.AddRangeCustom(list, new List<int> { 2, 3 });
            Assert.Equal(new[] { 1, 2, 3 }, list);

            // Each value is preceded by a newline and followed by a comma, and the minus sign is
            // kept.
            Assert.Equal("\n1,\n-2,", CustomFunctions.GetCSVFromListLong(new List<long> { 1, -2 }));
        }
    }
}
