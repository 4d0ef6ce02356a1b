/*
 * Tests the Module1 routines behind a face store. Tri builds a 108-byte object with crb, and Add
 * pushes 24-byte face records through dsx on the word after the traits byte. The tests then walk
 * those records with cro and dav and with the finite-face iterator. Each record keeps its three
 * vertex words in words 0 to 2 and its own address in word 3. The walk test treats that layout as
 * a live slot. The last tests check dte's dimension result and how dkn and dlg treat a vertex's
 * point handle.
 */
using CGAL;
using CGAL.CGALi;
using Library_CYLARIA;
using Xunit;

public unsafe class TriangulationFaceTests
{
	static int* Tri(byte traits = 0)
	{
		int* t = (int*)Native.New(108);
		byte* gt = Native.New(4);
		*gt = traits;
		Module1.crb((ko*)t, (mi*)gt);
		return t;
	}

	static int Add(int* t, int v0, int v1, int v2)
	{
		int* f = (int*)Native.New(24);
		f[0] = v0;
		f[1] = v1;
		f[2] = v2;
		f[3] = (int)f;
		int h = 0;
		// dsx takes the record by handle and must return the address of the output handle h, which
		// afterwards names the stored face.
		Assert.True(Module1.dsx((kw*)(t + 1), (kw.Face_handle*)&h, (kw.Face_handle*)&f) == (kw.Face_handle*)&h);
		return h;
	}

	static int End(void* kw)
	{
		int e = 0;
		Module1.dmc((kw*)kw, (mm*)&e);
		return e;
	}

	static bool Eq(int a, int b) => Module1.dme((kw.Face_handle*)&a, (kw.Face_handle*)&b);

	[Fact]
	public void BuildsFacesAndWalksTheFiniteOnes()
	{
		int* t = Tri(7);
		int inf = t[26];
		Assert.Equal(7, *(byte*)t);
		Assert.Equal(-1, t[1]);
		// A fresh object has -1 in word 1 and zero in word 4, which counts faces and reads 5 after
		// the adds below. Word 7, where the walks start, is also zero, word 16 is 1, and word 26
		// holds a nonzero vertex that the tests use as the infinite one.
		Assert.True(t[4] == 0 && t[7] == 0 && t[16] == 1 && inf != 0);
		int* p = (int*)Module1.crq(Module1.crd((kw.Vertex_handle*)&inf));
		Assert.True(p == (int*)inf + 1 && Native.Count(p) == 1);

		int a = (int)Native.New(8), b = (int)Native.New(8), c = (int)Native.New(8);
		int fa = Add(t, a, b, c);
		Add(t, inf, b, c);
		Add(t, a, inf, c);
		int fb = Add(t, a, b, c);
		Add(t, a, b, inf);
		Assert.Equal(5, t[4]);

		// The finite-faces iterator is three words: the end position, the current position started
		// from word 7, and the owning object. Of the five faces, the three that name inf are
		// skipped, so it yields fa, then fb, then equals the end.
		int* fi = (int*)Native.New(12);
		Module1.crl((ks.Finite_faces_iterator*)fi);
		fi[0] = End(t + 1);
		Module1.cro((mm*)(fi + 1), (kt*)t[7], 0, 0);
		fi[2] = (int)t;
		Assert.True(Eq((int)Module1.crn((kv*)fi), fa));
		Module1.crm((ks.Finite_faces_iterator*)fi);
		Assert.True(Eq((int)Module1.crn((kv*)fi), fb));
		Module1.crm((ks.Finite_faces_iterator*)fi);
		Assert.Equal(fi[0], fi[1]);

		// dmh stores fb into the handle started from fa, and dmg copies it out through cnm. doy
		// then answers true for differing handles and false for equal ones.
		int r = fa, d = 0, e = 0;
		Module1.doz((rl*)&r);
		Module1.dmh((rl*)&r, (kw.Face_handle*)&fb);
		Module1.cnm((kw.Face_handle*)&e, Module1.dmg((rl*)&r, (kw.Face_handle*)&d));
		Assert.True(Eq(e, fb) && !Eq(e, fa));
		Assert.True(Module1.doy((kw.Face_handle*)&e, (kw.Face_handle*)&fa));
		Assert.False(Module1.doy((kw.Face_handle*)&e, (kw.Face_handle*)&fb));
	}

	[Fact]
	public void WalkSkipsFreeAndCrossesBlocks()
	{
		int* A = (int*)Native.New(6 * 24), B = (int*)Native.New(4 * 24);
		int* kw = (int*)Native.New(100);
		// In this layout, word 3 of each 24-byte record steers the walk. From A, the asserts
		// expect it to pass records 0 (tag 3) and 1 (tag 2) and yield x, a record whose word 3 is
		// an aligned pointer. It then skips record 3 (tag 2) to yield y and follows record 5's
		// tag-1 link into B. In B it skips records 0 (tag 1) and 1 (tag 2), yields z, and stops at
		// B record 3, the kw[7] address that End gives.
		int x = (int)(A + 12), y = (int)(A + 24), z = (int)(B + 12);
		A[3] = 3;
		A[9] = 2;
		A[15] = y;
		A[21] = (int)A | 2;
		A[27] = x;
		A[33] = (int)B | 1;
		B[3] = (int)(A + 30) | 1;
		B[9] = 2;
		B[15] = x;
		B[21] = 3;
		kw[6] = (int)A;
		kw[7] = (int)(B + 18);
		int end = End(kw), it = 0, none = 5;
		Module1.cro((mm*)&it, (kt*)A, 0, 0);
		Assert.Equal(x, (int)Module1.cvu((mm*)&it));
		Module1.dav((mm*)&it);
		Assert.Equal(y, it);
		Module1.dav((mm*)&it);
		Assert.Equal(z, it);
		Assert.False(Module1.djz((mm*)&it, (mm*)&end));
		Module1.dav((mm*)&it);
		Assert.True(Module1.djz((mm*)&it, (mm*)&end));
		// With a null block, cro still writes 0 over the iterator's previous value of 5.
		Module1.cro((mm*)&none, null, 0, 0);
		Assert.Equal(0, none);
	}

	[Fact]
	public void DsxChainsASecondBlock()
	{
		int* t = Tri();
		for (int i = 1; i <= 15; i++)
		{
			Add(t, i, i * 2, i * 3);
		}
		// Word 4 counts all fifteen records, and the walk must visit them in insertion order, with
		// record i holding i, 2i and 3i.
		Assert.Equal(15, t[4]);
		int end = End(t + 1), it = 0, n = 0;
		for (Module1.cro((mm*)&it, (kt*)t[7], 0, 0); it != end; Module1.dav((mm*)&it))
		{
			n++;
			int* f = (int*)it;
			Assert.True(f[0] == n && f[1] == n * 2 && f[2] == n * 3);
		}
		Assert.Equal(15, n);
	}

	[Theory]
	[InlineData(0, 0, 1, 2)]
	[InlineData(1, 1, 0, 1)]
	[InlineData(1, 0, 0, 0)]
	public void Dimension(int v0, int v1, int v2, int dim)
	{
		// dte reads only the three vertex words here: 0,0,1 gives 2, 1,1,0 gives 1, and 1,0,0
		// gives 0.
		int* f = stackalloc int[6] { v0, v1, v2, 0, 0, 0 };
		Assert.Equal(dim, Module1.dte((kt*)f));
	}

	[Fact]
	public void VertexReleasesItsPoint()
	{
		int* v = (int*)Native.New(8), w = (int*)Native.New(8);
		float* p = (float*)Native.Rep(3.5f, 1f, 2), q = (float*)Native.Rep(3.5f, 1f);
		v[0] = w[0] = 0x55;
		v[1] = (int)p;
		w[1] = (int)q;
		// dkn leaves the point handle's count at 1 and its first float intact. dlg then clears the
		// word at byte 8 of the point and overwrites its first float under either flag, but it
		// changes the vertex's word 0 only when the flag is 1.
		Module1.dkn((mj*)v);
		Assert.True(Native.Count(v + 1) == 1 && *p == 3.5f);
		Module1.dlg((mj*)v, 1u);
		Assert.True(*(int*)(p + 2) == 0 && *p != 3.5f && v[0] != 0x55);
		Module1.dlg((mj*)w, 0u);
		Assert.True(*(int*)(q + 2) == 0 && *q != 3.5f && w[0] == 0x55);
	}
}
