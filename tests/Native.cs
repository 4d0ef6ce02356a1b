using Library_CYLARIA;
using Xunit;

// Tests that see a block freed by its reuse need the heap to themselves.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds native data for the tests the way the module keeps it: every block from the module's
/// own heap (below 2 GiB), pointers in 32-bit words.
/// </summary>
internal static unsafe class Native
{
	/// <summary>A zeroed block of the module's heap.</summary>
	public static byte* New(int size) => (byte*)Module1.@new((uint)size);

	/// <summary>A point or direction rep: x at 0, y at 4, the count at 8.</summary>
	public static int Rep(float x, float y, int count = 1)
	{
		float* rep = (float*)New(12);
		rep[0] = x;
		rep[1] = y;
		*(int*)(rep + 2) = count;
		return (int)rep;
	}

	/// <summary>A handle word on a new rep of (x, y).</summary>
	public static int* Handle(float x, float y)
	{
		int* h = (int*)New(4);
		*h = Rep(x, y);
		return h;
	}

	/// <summary>The reference count of the rep a handle word points at.</summary>
	public static int Count(void* handle) => *(int*)(*(int*)handle + 8);

	/// <summary>An empty std::list: its head node linked to itself at offset 16, count 0 at 20.</summary>
	public static byte* List(int payload)
	{
		byte* list = New(24);
		int head = (int)New(8 + payload);
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)(list + 16) = head;
		return list;
	}

	/// <summary>Links a new last node into the list and gives its payload address.</summary>
	public static byte* Append(byte* list, int payload)
	{
		int head = *(int*)(list + 16);
		int node = (int)New(8 + payload);
		int prev = *(int*)(head + 4);
		*(int*)node = head;
		*(int*)(node + 4) = prev;
		*(int*)prev = node;
		*(int*)(head + 4) = node;
		*(int*)(list + 20) += 1;
		return (byte*)(node + 8);
	}

	/// <summary>A list of (handle, float) pairs, as _myPoint and _direction keep them.</summary>
	public static byte* Points(params float[] xyf)
	{
		byte* list = List(8);
		for (int i = 0; i < xyf.Length; i += 3)
		{
			byte* p = Append(list, 8);
			*(int*)p = Rep(xyf[i], xyf[i + 1]);
			*(float*)(p + 4) = xyf[i + 2];
		}
		return list;
	}

	/// <summary>The first node of a list, and the head that ends it.</summary>
	public static int First(byte* list) => *(int*)*(int*)(list + 16);

	public static int Head(byte* list) => *(int*)(list + 16);

	/// <summary>A 12-byte iterator: container, next registered iterator, node or element.</summary>
	public static int* Iterator(void* container, int at)
	{
		int* it = (int*)New(12);
		it[0] = (int)container;
		it[2] = at;
		return it;
	}
}
