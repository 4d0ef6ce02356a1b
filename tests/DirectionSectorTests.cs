/*
 * Checks how Module1.getDireccion sorts an (x, y) vector into a TDirecciones sector, and how
 * CompararDirecciones ranks two sectors as 0, 1 or 2.
 */
using Library_CYLARIA;
using Xunit;

public class DirectionSectorTests
{
	/// <summary>
	/// Each axis and each diagonal gets one case, plus the longer vector (2, 0), which is expected
	/// in a different sector from (1, 0).
	/// </summary>
	[Theory]
	[InlineData(1f, 0f, (int)TDirecciones.Direccion90)]
	[InlineData(0f, 1f, (int)TDirecciones.DirEste)]
	[InlineData(-1f, 0f, (int)TDirecciones.Direccion180)]
	[InlineData(0f, -1f, (int)TDirecciones.Direccion270)]
	[InlineData(1f, 1f, (int)TDirecciones.Direccion45)]
	[InlineData(-1f, 1f, (int)TDirecciones.Direccion135)]
	[InlineData(-1f, -1f, (int)TDirecciones.Direccion225)]
	[InlineData(1f, -1f, (int)TDirecciones.Direccion315)]
	[InlineData(2f, 0f, (int)TDirecciones.DirEste)]
	public void getDireccionSortsVectorsIntoSectors(float x, float y, int expected)
	{
		Assert.Equal((TDirecciones)expected, Module1.getDireccion(x, y));
	}

	[Fact]
	public void CompararDireccionesPlacesDirEsteBefore45And90()
	{
		// Equal sectors give 1, and swapping the arguments of an unequal pair turns 2 into 0.
		Assert.Equal(1, Module1.CompararDirecciones(TDirecciones.Direccion135, TDirecciones.Direccion135));
		Assert.Equal(2, Module1.CompararDirecciones(TDirecciones.DirEste, TDirecciones.Direccion45));
		Assert.Equal(0, Module1.CompararDirecciones(TDirecciones.Direccion45, TDirecciones.DirEste));
		Assert.Equal(2, Module1.CompararDirecciones(TDirecciones.Direccion270, TDirecciones.Direccion180));
		Assert.Equal(0, Module1.CompararDirecciones(TDirecciones.Direccion180, TDirecciones.Direccion270));
	}
}
