/*
 * Checks that RedondearAlEnteroMasProximo rounds to a whole number under a culture whose decimal
 * separator is a comma, such as es-ES, and returns its input unchanged under the invariant
 * culture.
 */
using System.Globalization;
using System.Threading;
using Library_CYLARIA;
using Xunit;

public class RoundingTests
{
	[Fact]
	public void RedondearAlEnteroMasProximoRoundsOnlyUnderACommaCulture()
	{
		// The saved culture is put back in finally, whatever the asserts do.
		CultureInfo saved = Thread.CurrentThread.CurrentCulture;
		try
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
			Assert.Equal(4f, Module1.RedondearAlEnteroMasProximo(3.9995f));
			Assert.Equal(-3f, Module1.RedondearAlEnteroMasProximo(-2.9995f));
			Assert.Equal(2f, Module1.RedondearAlEnteroMasProximo(2.0003f));
			Assert.Equal(2f, Module1.RedondearAlEnteroMasProximo(2.5f));
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Assert.Equal(3.9995f, Module1.RedondearAlEnteroMasProximo(3.9995f));
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = saved;
		}
	}
}
