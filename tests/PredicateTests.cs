/*
 * Checks Module1's predicates on points and directions, each a handle word on a float rep made by
 * Native: left turn, ordering of points, ordering of directions by angle, whether a direction lies
 * between two others, and equal directions.
 */
using Library_CYLARIA;
using Xunit;
using static Native;

public unsafe class PredicateTests
{
	static CGAL.ku* P(float x, float y) => (CGAL.ku*)Handle(x, y);

	static CGAL.lf* D(float x, float y) => (CGAL.lf*)Handle(x, y);

	[Fact]
	public void dnfIsTrueOnlyForALeftTurn()
	{
		Assert.True(Module1.dnf(null, P(0, 0), P(1, 0), P(0, 1)));
		Assert.False(Module1.dnf(null, P(0, 0), P(0, 1), P(1, 0)));
		Assert.False(Module1.dnf(null, P(0, 0), P(1, 1), P(2, 2)));
	}

	[Fact]
	public void PointsOrderByXThenYAndIvwByYThenX()
	{
		CGAL.ku* a = P(1, 5), b = P(2, 0), c = P(1, 6);
		Assert.True(Module1.dmo(null, a, b));
		Assert.False(Module1.dmo(null, b, a));
		Assert.False(Module1.dmo(null, a, P(1, 5)));
		// dmp gives the sign of the x-then-y order: (1, 5) and (1, 6) tie on x, so y decides.
		Assert.Equal(CGAL.Sign.NEGATIVE, Module1.dmp(null, a, c));
		Assert.Equal(CGAL.Sign.POSITIVE, Module1.dmp(null, b, a));
		Assert.Equal(CGAL.Sign.ZERO, Module1.dmp(null, a, P(1, 5)));
		// ivw orders by y first, so (2, 0) comes before (1, 5).
		Assert.True(Module1.ivw(null, b, a));
		Assert.False(Module1.ivw(null, a, b));
	}

	[Theory]
	[InlineData(1f, 1f, -1f, 1f, (int)CGAL.Sign.NEGATIVE)]
	[InlineData(-1f, -1f, 1f, -1f, (int)CGAL.Sign.NEGATIVE)]
	[InlineData(1f, -1f, 0f, 5f, (int)CGAL.Sign.POSITIVE)]
	[InlineData(2f, 1f, 1f, 2f, (int)CGAL.Sign.NEGATIVE)]
	[InlineData(1f, 2f, 2f, 1f, (int)CGAL.Sign.POSITIVE)]
	[InlineData(1f, 1f, 2f, 2f, (int)CGAL.Sign.ZERO)]
	public void DirectionsOrderByQuadrantThenByTurn(float x1, float y1, float x2, float y2, int expected)
	{
		// The float form and the handle form must agree: (1, 1) at 45 degrees comes before (-1, 1)
		// at 135, and (1, 1) and (2, 2) tie.
		Assert.Equal((CGAL.Sign)expected, Module1.compare_angle_with_x_axisC2(&x1, &y1, &x2, &y2));
		Assert.Equal((CGAL.Sign)expected, Module1.isg(null, D(x1, y1), D(x2, y2)));
	}

	[Fact]
	public void irlTellsWhetherRLiesAfterPUpToQ()
	{
		CGAL.lf* east = D(1, 0), north = D(0, 1), west = D(-1, 0), south = D(0, -1);
		Assert.True(Module1.irl(null, east, west, north));
		Assert.True(Module1.irl(null, east, west, west));
		Assert.False(Module1.irl(null, east, west, south));
		// From west to north the arc runs through south and east, so (-1, 1), between north and
		// west, lies outside it.
		Assert.True(Module1.irl(null, west, north, south));
		Assert.True(Module1.irl(null, west, north, east));
		Assert.False(Module1.irl(null, west, north, D(-1, 1)));
		Assert.True(Module1.irm(east, north));
		Assert.False(Module1.irm(north, north));
		Assert.True(Module1.irn(north, north));
	}

	[Fact]
	public void OnlySameDirectionsAreEqual()
	{
		float x = 1, y = 2, x2 = 2, y2 = 4, x3 = -1, y3 = -2;
		// (1, 2) and (2, 4) point the same way; (-1, -2), the opposite direction, is not equal.
		Assert.True(Module1.equal_directionC2(&x, &y, &x2, &y2));
		Assert.False(Module1.equal_directionC2(&x, &y, &x3, &y3));
		CGAL.lf* d = D(1, 2);
		Assert.True(Module1.itf(d, d));
		Assert.True(Module1.itp((CGAL.lg*)d, (CGAL.lg*)D(2, 4)));
		Assert.False(Module1.dfj(null, d, D(-1, -2)));
	}
}
