/*
 * Builds points and a three-point path by hand in memory taken from Module1.@new, laid out the way
 * the library's accessors read them, then prints what the module's direction, rounding, angle and
 * cursor functions return for them.
 */
using System;
using System.Globalization;
using System.Threading;
using Library_CYLARIA;

// Calls the library the way its caller does: points and a path laid out in the module's own
// memory, then the module's functions on them.
internal static unsafe class Program
{
	private static int Handle(float x, float y)
	{
		// The rep holds x and y at offsets 0 and 4, followed by the int 1. The returned handle is
		// a word pointing at this rep, which is what x() and y() dereference.
		float* rep = (float*)Module1.@new(12);
		rep[0] = x;
		rep[1] = y;
		*(int*)(rep + 2) = 1;
		int* handle = (int*)Module1.@new(4);
		*handle = (int)rep;
		return (int)handle;
	}

	private static ListOfPoints* Path(params float[] xy)
	{
		// The head sentinel links to itself and sits at offset 16. Each pair is spliced in before
		// it, so the points keep their order, and offset 20 counts them.
		byte* path = (byte*)Module1.@new(40);
		int head = (int)Module1.@new(16);
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)(path + 16) = head;
		for (int i = 0; i < xy.Length; i += 2)
		{
			int node = (int)Module1.@new(16);
			int last = *(int*)(head + 4);
			*(int*)node = head;
			*(int*)(node + 4) = last;
			*(int*)last = node;
			*(int*)(head + 4) = node;
			*(int*)(node + 8) = *(int*)Handle(xy[i], xy[i + 1]);
			*(int*)(path + 20) += 1;
		}
		return (ListOfPoints*)path;
	}

	private static void Main()
	{
		TDirecciones east = Module1.getDireccion(0f, 1f);
		TDirecciones diagonal = Module1.getDireccion(1f, 1f);
		TDirecciones axis = Module1.getDireccion(1f, 0f);
		Console.WriteLine("sectors of (0,1), (1,1), (1,0): {0}, {1}, {2}", east, diagonal, axis);
		Console.WriteLine("order of {0} against {1}: {2}, of {1} against {3}: {4}", east, diagonal, Module1.CompararDirecciones(east, diagonal), axis, Module1.CompararDirecciones(diagonal, axis));

		Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
		// Under es-ES, "3,9995" has a fraction of 0.9995, which is above 0.999, so this prints 3 +
		// 1 = 4.
		Console.WriteLine("3.9995 rounded under es-ES: {0}", Module1.RedondearAlEnteroMasProximo(3.9995f));
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

		CGAL.ku* p = (CGAL.ku*)Handle(0f, 0f), q = (CGAL.ku*)Handle(1f, 0f), r = (CGAL.ku*)Handle(0f, 1f);
		Console.WriteLine("(0,0), (1,0), (0,1) turn left: {0}", Module1.dnf(null, p, q, r));
		Console.WriteLine("(0,1) before (1,0) in xy order: {0}", Module1.dmo(null, r, q));
		// (1,1) is in quadrant 1 and (-1,1) is in quadrant 2, so this prints NEGATIVE.
		Console.WriteLine("direction (1,1) against (-1,1) by angle: {0}", Module1.isg(null, (CGAL.lf*)Handle(1f, 1f), (CGAL.lf*)Handle(-1f, 1f)));

		ListOfPoints* path = Path(0f, 0f, 1f, 0f, 1f, 1f);
		Console.Write("cursor over {0} points: {1}", Module1.size(path), *((int*)path + 7));
		// next stops at count - 1 = 2 and previous stops at 0, so from a cursor of 0 this prints
		// 1, 2, 2, then 1, 0, 0.
		for (int i = 0; i < 3; i++)
		{
			Module1.next(path);
			Console.Write(" -> {0}", *((int*)path + 7));
		}
		for (int i = 0; i < 3; i++)
		{
			Module1.previous(path);
			Console.Write(" -> {0}", *((int*)path + 7));
		}
		Console.WriteLine();
		Module1.ijr(path, 1u);
	}
}
