using System.Runtime.InteropServices;

namespace Library_CYLARIA;

internal partial class Module1
{
	[DllImport("libc")]
	internal static extern int rand();

	[DllImport("libc", EntryPoint = "time")]
	internal static extern unsafe long _time64(long* _Time);

	[DllImport("libgmp.so.10")]
	internal static extern unsafe void __gmpz_clear(__mpz_struct* x);

	[DllImport("libgmp.so.10")]
	internal static extern unsafe void __gmpq_clear(__mpq_struct* x);

	/// <summary>
	/// Destructor: clears the point list and frees its head.
	/// </summary>
	internal static unsafe void iuj(ListOfPoints* a)
	{
		cur((std.kp*)a);
	}

	/// <summary>
	/// Copy-constructs into raw memory: an empty list first, then what coh copies, the points and
	/// the fields at 24, 28, 32 and 36.
	/// </summary>
	internal static unsafe void iok(ListOfPoints* a, ListOfPoints* b)
	{
		*(int*)a = 0;
		*((int*)a + 4) = 0;
		*((int*)a + 5) = 0;
		coh(a, b);
	}

	internal static unsafe void isw(ListOfDirections* a)
	{
		cuv((std.ls*)a);
	}

	/// <summary>
	/// Copy-constructs a _direction: the handle shares v's rep, then the float is copied.
	/// </summary>
	internal static unsafe void ipa(_direction* p, _direction* v)
	{
		cqd((CGAL.ma*)p, (CGAL.ma*)v);
		*((float*)p + 1) = *((float*)v + 1);
	}

	/// <summary>
	/// Destructor: destroys the list of Estado at offset 4.
	/// </summary>
	internal static unsafe void ihd(EstadoInflado* a)
	{
		ihs((std.aps*)((nint)a + 4));
	}

	internal static unsafe void ijp(Estado* a, Estado* b)
	{
		*a = *b;
	}

	/// <summary>
	/// An Estado is plain data, so destroying it releases nothing.
	/// </summary>
	internal static unsafe void iip(Estado* a)
	{
	}
}
