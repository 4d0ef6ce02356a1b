// Stand-in for CGAL as compiled into the module (the float Cartesian kernel's handles, the
// triangulation's compact containers, the sweep line's trees, maps and curves, and the
// intersection pairs): the called members only, written from their callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CGAL
{
	[NativeCppClass]
	internal struct aaq
	{
		internal enum Bound_type
		{
			Lower_bound,
			Upper_bound
		}

		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct aba
	{
		internal enum Color
		{
			RED = 1,
			BLUE = 2,
			RB_OVERLAP = 3
		}
	}

	[NativeCppClass]
	internal struct acr
	{
	}

	[NativeCppClass]
	internal struct acs
	{
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct _Segment_cached_2
		{
		}

		[NativeCppClass]
		internal struct Compare_y_at_x_2
		{
		}
	}

	[NativeCppClass]
	internal struct acw
	{
	}

	[NativeCppClass]
	internal struct acy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct acz
	{
	}

	[NativeCppClass]
	internal struct adb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)]
	[NativeCppClass]
	internal struct ade
	{
		internal enum Attribute
		{
			DEFAULT = 0,
			LEFT_END = 1,
			RIGHT_END = 2
		}
	}

	[NativeCppClass]
	internal struct adh
	{
	}

	[NativeCppClass]
	internal struct adv
	{
	}

	[NativeCppClass]
	internal struct adz
	{
	}

	[NativeCppClass]
	internal struct aec
	{
		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct Node
		{
		}
	}

	[NativeCppClass]
	internal struct aer
	{
	}

	[NativeCppClass]
	internal struct aes
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct aet
	{
	}

	[NativeCppClass]
	internal struct aeu
	{
		[NativeCppClass]
		internal struct Boundary_in_x_2
		{
		}

		[NativeCppClass]
		internal struct Boundary_in_y_2
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct afh
	{
	}

	[NativeCppClass]
	internal struct afx
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct My_Point_2
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct My_X_monotone_curve_2
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct agc
	{
	}

	[NativeCppClass]
	internal struct agm
	{
	}

	[NativeCppClass]
	internal struct ago
	{
	}

	[NativeCppClass]
	internal struct ags
	{
	}

	[NativeCppClass]
	internal struct agv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	internal struct agw
	{
	}

	[NativeCppClass]
	internal struct agy
	{
	}

	[NativeCppClass]
	internal struct agz
	{
	}

	[NativeCppClass]
	internal struct ahi
	{
	}

	[NativeCppClass]
	internal struct ahj
	{
	}

	[NativeCppClass]
	internal struct aig
	{
	}

	[NativeCppClass]
	internal struct aio
	{
	}

	[NativeCppClass]
	internal struct aip
	{
	}

	[NativeCppClass]
	internal struct air
	{
	}

	[NativeCppClass]
	internal struct ais
	{
	}

	[NativeCppClass]
	internal struct aiu
	{
	}

	[NativeCppClass]
	internal struct aiv
	{
	}

	[NativeCppClass]
	internal struct aix
	{
	}

	[NativeCppClass]
	internal struct aja
	{
	}

	[NativeCppClass]
	internal struct ajh
	{
		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct Node
		{
		}
	}

	[NativeCppClass]
	internal struct aji
	{
		[NativeCppClass]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct akq
	{
	}

	[NativeCppClass]
	internal struct akr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct ana
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct ank
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[NativeCppClass]
	internal struct anl
	{
	}

	internal enum Boundary_type
	{
		MINUS_INFINITY = -1,
		NO_BOUNDARY = 0,
		PLUS_INFINITY = 1
	}

	namespace CartesianKernelFunctors
	{
		[NativeCppClass]
		internal struct asf
		{
		}

		[NativeCppClass]
		internal struct ash
		{
		}

		[NativeCppClass]
		internal struct iq
		{
		}

		[NativeCppClass]
		internal struct og
		{
		}

		[NativeCppClass]
		internal struct oh
		{
		}

		[NativeCppClass]
		internal struct ol
		{
		}

		[NativeCppClass]
		internal struct oo
		{
		}

		[NativeCppClass]
		internal struct ot
		{
		}

		[NativeCppClass]
		internal struct ou
		{
		}

		[NativeCppClass]
		internal struct pi
		{
		}

		[NativeCppClass]
		internal struct pl
		{
		}

		[NativeCppClass]
		internal struct sb
		{
		}
	}

	namespace CGALi
	{
		[StructLayout(LayoutKind.Sequential, Size = 68)]
		[NativeCppClass]
		internal struct ajb
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 64)]
		[NativeCppClass]
		internal struct ajd
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 76)]
		[NativeCppClass]
		internal struct aje
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 32)]
		[NativeCppClass]
		internal struct ajp
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct mk
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct mm
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct sd
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct se
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct wt
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct yf
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct yu
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct yv
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct yw
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct yx
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct za
		{
		}
	}

	namespace CommonKernelFunctors
	{
		[NativeCppClass]
		internal struct asc
		{
		}

		[NativeCppClass]
		internal struct oj
		{
		}

		[NativeCppClass]
		internal struct ok
		{
		}

		[NativeCppClass]
		internal struct om
		{
		}

		[NativeCppClass]
		internal struct op
		{
		}

		[NativeCppClass]
		internal struct oq
		{
		}

		[NativeCppClass]
		internal struct qk
		{
		}

		[NativeCppClass]
		internal struct sa
		{
		}

		[NativeCppClass]
		internal struct sw
		{
		}

		[NativeCppClass]
		internal struct sx
		{
		}
	}

	internal enum Curve_end
	{
		MIN_END,
		MAX_END
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct Gmpq_rep
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct Gmpz_rep
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct Gmpzf_rep
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Handle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 108)]
	[NativeCppClass]
	internal struct ko
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 108)]
	[NativeCppClass]
	internal struct ks
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct Finite_faces_iterator
		{
		}

		[NativeCppClass]
		internal struct Infinite_tester
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct kt
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct ku
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct kv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 100)]
	[NativeCppClass]
	internal struct kw
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct Face_handle
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct Vertex_handle
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct kx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct ld
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct le
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct lf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct lg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct lh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct lj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct lz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct ma
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct RefCounted
		{
		}
	}

	[NativeCppClass]
	internal struct md
	{
		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct RefCounted
		{
		}
	}

	[NativeCppClass]
	internal struct me
	{
		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct RefCounted
		{
		}
	}

	[NativeCppClass]
	internal struct mf
	{
		[StructLayout(LayoutKind.Sequential, Size = 36)]
		[NativeCppClass]
		internal struct RefCounted
		{
		}
	}

	[NativeCppClass]
	internal struct mi
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct mj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct mo
	{
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct RefCounted
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct mp
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct RefCounted
		{
		}
	}

	[NativeCppClass]
	internal struct nv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Object
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct qh
	{
	}

	[NativeCppClass]
	internal struct ra
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct Random
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct rl
	{
	}

	internal enum Sign
	{
		NEGATIVE = -1,
		ZERO = 0,
		POSITIVE = 1
	}

	[NativeCppClass]
	internal struct wv
	{
	}

	[NativeCppClass]
	internal struct xb
	{
	}

	[NativeCppClass]
	internal struct xw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct xx
	{
	}

	[NativeCppClass]
	internal struct xz
	{
		[NativeCppClass]
		internal struct _Is_valid_halfedge
		{
		}

		[NativeCppClass]
		internal struct _Is_valid_vertex
		{
		}

		[NativeCppClass]
		internal struct Halfedge
		{
		}

		[NativeCppClass]
		internal struct Vertex
		{
		}
	}

	[NativeCppClass]
	internal struct ya
	{
	}

	[NativeCppClass]
	internal struct yi
	{
		internal enum Bound_type
		{
			Lower_bound,
			Upper_bound
		}

		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct yj
	{
	}

	[NativeCppClass]
	internal struct ym
	{
	}

	[NativeCppClass]
	internal struct yn
	{
	}

	[NativeCppClass]
	internal struct yq
	{
		[NativeCppClass]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[NativeCppClass]
		internal struct Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct ys
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct zb
	{
	}
}

namespace Library_CYLARIA
{
	internal partial class Module1
	{
		/// <summary>
		/// Handle copy: shares b's rep and adds one to its count at offset 8.
		/// </summary>
		internal static unsafe CGAL.ma* cqd(CGAL.ma* a, CGAL.ma* b)
		{
			*(int*)a = *(int*)b;
			*(int*)(*(int*)b + 8) += 1;
			return a;
		}

		/// <summary>
		/// Handle release: takes one off the rep's count and, at the last reference, destroys (cuk)
		/// and frees (cuj) the rep. A null handle holds no rep.
		/// </summary>
		internal static unsafe void cqe(CGAL.ma* a)
		{
			CGAL.ma.RefCounted* ptr = (CGAL.ma.RefCounted*)*(int*)a;
			if (ptr != null && --*(int*)((nint)ptr + 8) == 0)
			{
				cuk(null, ptr);
				cuj(null, ptr, 1u);
			}
		}

		/// <summary>
		/// Handle assignment: b's rep gains a reference, the two handles swap (cui) and the old rep
		/// is released.
		/// </summary>
		internal static unsafe void cqf(CGAL.ma* a, CGAL.ma* b)
		{
			CGAL.ma tmp;
			cqd(&tmp, b);
			cui(a, &tmp);
			cqe(&tmp);
		}

		/// <summary>
		/// A new rep for the point (x, y) with its count at one.
		/// </summary>
		internal static unsafe int cqj(float x, float y)
		{
			float* rep = (float*)@new(12u);
			*rep = x;
			rep[1] = y;
			*(int*)(rep + 2) = 1;
			return (int)rep;
		}

		/// <summary>
		/// Releases an mo handle, whose rep keeps its count at offset 12 after the line's three
		/// coefficients: at the last reference the rep is destroyed (cwk) and freed (cwj).
		/// </summary>
		internal static unsafe void csk(CGAL.mo* a)
		{
			CGAL.mo.RefCounted* ptr = (CGAL.mo.RefCounted*)*(int*)a;
			if (ptr != null && --*(int*)((nint)ptr + 12) == 0)
			{
				cwk(null, ptr);
				cwj(null, ptr, 1u);
			}
		}

		/// <summary>
		/// The same assignment as cqf for mo handles.
		/// </summary>
		internal static unsafe void csj(CGAL.mo* a, CGAL.mo* b)
		{
			CGAL.mo tmp;
			*(int*)&tmp = *(int*)b;
			*(int*)(*(int*)b + 12) += 1;
			cwi(a, &tmp);
			csk(&tmp);
		}

		/// <summary>
		/// Object assignment: b's rep, when there is one, gains a reference in its count at offset
		/// 4, a takes it, and a's old rep is freed at its last reference.
		/// </summary>
		internal static unsafe void cqa(CGAL.lz* a, CGAL.lz* b)
		{
			int rep = *(int*)b;
			if (rep != 0)
			{
				*(int*)(rep + 4) += 1;
			}
			int old = *(int*)a;
			*(int*)a = rep;
			if (old != 0 && --*(int*)(old + 4) == 0)
			{
				delete((void*)old);
			}
		}

		/// <summary>
		/// Builds an Object rep in memory as a copy of rc, with its count at offset 4 at one.
		/// </summary>
		internal static unsafe CGAL.ana* hzm(CGAL.ana* memory, CGAL.ana* rc)
		{
			*memory = *rc;
			*(int*)((nint)memory + 4) = 1;
			return memory;
		}

		internal static unsafe CGAL.ank* iei(CGAL.ank* memory, CGAL.ank* rc)
		{
			*memory = *rc;
			*(int*)((nint)memory + 4) = 1;
			return memory;
		}

		internal static unsafe CGAL.anl* iej(CGAL.anl* memory, CGAL.anl* rc)
		{
			*memory = *rc;
			*(int*)((nint)memory + 4) = 1;
			return memory;
		}

		/// <summary>
		/// Destroys the value of an mp rep: the two point handles it holds.
		/// </summary>
		internal static unsafe void dem(CGAL.qh* a)
		{
			cqe((CGAL.ma*)a);
			cqe((CGAL.ma*)((nint)a + 4));
		}

		/// <summary>
		/// Compact_container insert: takes the first free slot and copies size bytes of item into
		/// it. With no free slot it first makes a block of block_size slots between two marker
		/// slots and chains it after the last block. The low two bits of the word at offset tag of
		/// a slot give its kind: 0 used, 1 block boundary, 2 free, 3 start/end.
		/// </summary>
		internal static unsafe int dbj(int* cc, void* item, int size, int tag)
		{
			if (cc[4] == 0)
			{
				int n = cc[3];
				int block = (int)@new((uint)((n + 2) * size));
				for (int i = n; i >= 1; i--)
				{
					*(int*)(block + i * size + tag) = cc[4] | 2;
					cc[4] = block + i * size;
				}
				if (cc[6] == 0)
				{
					cc[5] = block;
					*(int*)(block + tag) = 3;
				}
				else
				{
					*(int*)(cc[6] + tag) = block | 1;
					*(int*)(block + tag) = cc[6] | 1;
				}
				cc[6] = block + (n + 1) * size;
				*(int*)(cc[6] + tag) = 3;
				cc[1] += n;
				cc[3] += 16;
			}
			int slot = cc[4];
			cc[4] = *(int*)(slot + tag) & ~3;
			Buffer.MemoryCopy(item, (void*)slot, size, size);
			cc[2]++;
			return slot;
		}

		/// <summary>
		/// Triangulation_2 constructor: keeps the traits, starts the face and vertex containers
		/// empty with blocks of 14, sets the dimension to -1 and makes the infinite vertex, whose
		/// handle it keeps at offset 104.
		/// </summary>
		internal static unsafe void dbk(CGAL.ks* a, CGAL.mi* gt)
		{
			*(byte*)a = *(byte*)gt;
			for (int i = 2; i < 27; i++)
			{
				((int*)a)[i] = 0;
			}
			((int*)a)[1] = -1;
			((int*)a)[5] = 14;
			((int*)a)[17] = 14;
			int* vertex = stackalloc int[2];
			vertex[0] = 0;
			vertex[1] = cqj(0f, 0f);
			((int*)a)[26] = dbj((int*)a + 14, vertex, 8, 0);
		}

		/// <summary>
		/// Vertex destructor: releases the point handle at offset 4.
		/// </summary>
		internal static unsafe void dkt(CGAL.mj* a)
		{
			cqe((CGAL.ma*)((nint)a + 4));
		}

		/// <summary>
		/// create_face(f): stores in b the handle of a new face in the face container, made as a
		/// copy of face f.
		/// </summary>
		internal static unsafe void dsx(CGAL.kw* a, CGAL.kw.Face_handle* b, int f)
		{
			*(int*)b = dbj((int*)((nint)a + 4), (void*)f, 24, 12);
		}

		/// <summary>
		/// Face iterator ++: steps one 24-byte face at a time and stops on a used face or the
		/// start/end slot. A block boundary leads on to the slot it points at, and free slots are
		/// passed over.
		/// </summary>
		internal static unsafe void dav(CGAL.CGALi.mm* a)
		{
			while (true)
			{
				*(int*)a += 24;
				int tag = *(int*)(*(int*)a + 12);
				if ((tag & 3) == 0 || (tag & 3) == 3)
				{
					return;
				}
				if ((tag & 3) == 1)
				{
					*(int*)a = tag & ~3;
				}
			}
		}

		/// <summary>
		/// Finite-faces ++: moves the face iterator in word 1 on with dav until it reaches the end
		/// in word 0 or a face none of whose vertices is the infinite vertex of the triangulation
		/// that word 2 points at.
		/// </summary>
		internal static unsafe void cyn(CGAL.kv* a)
		{
			int inf = *(int*)(*((int*)a + 2) + 104);
			int* f;
			do
			{
				dav((CGAL.CGALi.mm*)((int*)a + 1));
				f = (int*)*((int*)a + 1);
			}
			while ((int)f != *(int*)a && (*f == inf || f[1] == inf || f[2] == inf));
		}

		/// <summary>
		/// Shared walk of the Multiset trees: from node, the last node of the subtree under the
		/// child at offset near, or else the first ancestor reached from its far side. With near
		/// at 16 (left) and far at 12 (right) this is the predecessor, the other way round the
		/// successor.
		/// </summary>
		internal static unsafe int hgr(int node, int near, int far)
		{
			if (*(int*)(node + near) != 0)
			{
				node = *(int*)(node + near);
				while (*(int*)(node + far) != 0)
				{
					node = *(int*)(node + far);
				}
				return node;
			}
			int parent = *(int*)(node + 8);
			while (parent != 0 && node == *(int*)(parent + near))
			{
				node = parent;
				parent = *(int*)(node + 8);
			}
			return parent;
		}

		/// <summary>
		/// A node is a real element when it is non-null and its colour byte is 0 or 1.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool gws(CGAL.yi* tree, CGAL.yi.Node* nodeP)
		{
			return nodeP != null && fwl(nodeP);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool hox(CGAL.aaq* tree, CGAL.aaq.Node* nodeP)
		{
			return nodeP != null && *(byte*)((nint)nodeP + 4) <= 1;
		}

		internal static unsafe CGAL.yi.Node* gwu(CGAL.yi.Node* a)
		{
			return (CGAL.yi.Node*)hgr((int)a, 16, 12);
		}

		internal static unsafe CGAL.yi.Node* hgq(CGAL.yi.Node* a)
		{
			return (CGAL.yi.Node*)hgr((int)a, 12, 16);
		}

		internal static unsafe CGAL.aaq.Node* hoz(CGAL.aaq.Node* a)
		{
			return (CGAL.aaq.Node*)hgr((int)a, 16, 12);
		}

		internal static unsafe CGAL.aaq.Node* hyl(CGAL.aaq.Node* a)
		{
			return (CGAL.aaq.Node*)hgr((int)a, 12, 16);
		}

		/// <summary>
		/// Compares an end of the curve with the event's point in xy order. MIN_END is the left
		/// end and MAX_END the right one: the source at offset 4 when the byte at offset 12 says
		/// the curve is directed right, else the target at offset 8. Segment ends are all bounded
		/// (frp, frr), so x and y are NO_BOUNDARY.
		/// </summary>
		internal static unsafe CGAL.Sign hbx(CGAL.aet* a, CGAL.acz* cv, CGAL.ade* e, CGAL.Boundary_type x, CGAL.Boundary_type y, CGAL.Curve_end end)
		{
			bool source = (end == CGAL.Curve_end.MIN_END) == (*(byte*)((nint)cv + 12) != 0);
			float* p = (float*)*(int*)((nint)cv + (source ? 4 : 8));
			float* q = (float*)*(int*)e;
			return compare_xyC2(p, p + 1, q, q + 1);
		}

		internal static unsafe CGAL.Sign hrw(CGAL.akq* a, CGAL.afx.My_X_monotone_curve_2* cv, CGAL.agw* e, CGAL.Boundary_type x, CGAL.Boundary_type y, CGAL.Curve_end end)
		{
			return hbx(null, (CGAL.acz*)cv, (CGAL.ade*)e, x, y, end);
		}

		/// <summary>
		/// Looks the key up in the chained map the way jky does, the key being its own hash: the
		/// bucket is the key masked by the word at offset 44 among 20-byte entries from the table
		/// at offset 28, and the chain runs through the link at offset 16 up to the STOP entry at
		/// offset 8. Gives the entry's value at offset 4, or STOP's value, the default, when the
		/// key is absent.
		/// </summary>
		internal static unsafe CGAL.yj* gob(CGAL.CGALi.ajd* a, uint key)
		{
			int stop = (int)a + 8;
			int next = (int)(key & *(uint*)((nint)a + 44)) * 20 + *(int*)((nint)a + 28);
			*(uint*)stop = key;
			while (*(uint*)next != key)
			{
				next = *(int*)(next + 16);
			}
			return (CGAL.yj*)(next + 4);
		}

		/// <summary>
		/// Copy-constructs an event: the point handle, the two lists of subcurves at offsets 4 and
		/// 28, and the attribute at offset 52.
		/// </summary>
		internal static unsafe void euc(CGAL.ade* a, CGAL.ade* b)
		{
			cqd((CGAL.ma*)a, (CGAL.ma*)b);
			jay((std._Container_base*)((nint)a + 4), (std._Container_base*)((nint)b + 4));
			jay((std._Container_base*)((nint)a + 28), (std._Container_base*)((nint)b + 28));
			*(int*)((nint)a + 52) = *(int*)((nint)b + 52);
		}

		/// <summary>
		/// The DCEL records aio and aip hold only links into the arrangement, so their destructors
		/// release nothing.
		/// </summary>
		internal static unsafe void ftp(CGAL.aio* a)
		{
		}

		internal static unsafe void ftq(CGAL.aip* a)
		{
		}

		/// <summary>
		/// Assigns a curve: the line, source and target handles, the flags at offset 12 and the
		/// colour data at offset 16.
		/// </summary>
		internal static unsafe void fte(CGAL.afx.My_X_monotone_curve_2* a, CGAL.afx.My_X_monotone_curve_2* cv)
		{
			csj((CGAL.mo*)a, (CGAL.mo*)cv);
			cqf((CGAL.ma*)((nint)a + 4), (CGAL.ma*)((nint)cv + 4));
			cqf((CGAL.ma*)((nint)a + 8), (CGAL.ma*)((nint)cv + 8));
			*(int*)((nint)a + 12) = *(int*)((nint)cv + 12);
			*(CGAL.aba*)((nint)a + 16) = *(CGAL.aba*)((nint)cv + 16);
		}

		/// <summary>
		/// Destroys a cached segment: releases its line, source and target handles.
		/// </summary>
		internal static unsafe void ent(CGAL.acs._Segment_cached_2* a)
		{
			csk((CGAL.mo*)a);
			cqe((CGAL.ma*)((nint)a + 4));
			cqe((CGAL.ma*)((nint)a + 8));
		}

		internal static unsafe CGAL.aba.Color fol(CGAL.aba* a)
		{
			return *(CGAL.aba.Color*)a;
		}

		/// <summary>
		/// Resizes the vector of 4-byte elements at offset 0 to n: storage grows to hold n when it
		/// is short, and the slots past the old size take val.
		/// </summary>
		internal static unsafe void gaa(CGAL.agz* a, uint n, CGAL.ys val)
		{
			int* v = (int*)a;
			uint size = v[2] == 0 ? 0u : (uint)(v[3] - v[2]) >> 2;
			if (v[2] == 0 || (uint)(v[4] - v[2]) >> 2 < n)
			{
				int first = (int)@new(n * 4);
				if (v[2] != 0)
				{
					Buffer.MemoryCopy((void*)v[2], (void*)first, size * 4, size * 4);
					delete((void*)v[2]);
				}
				v[2] = first;
				v[4] = first + (int)n * 4;
			}
			for (uint i = size; i < n; i++)
			{
				*(CGAL.ys*)(v[2] + i * 4) = val;
			}
			v[3] = v[2] + (int)n * 4;
		}

		/// <summary>
		/// Works out how the segments whose handles sit at offsets 0 and 4 meet: kind 1 (a point,
		/// kept at offset 16) when they cross or touch, 2 when they overlap along a stretch, else
		/// 0. The flag byte at offset 8 records that it is done.
		/// </summary>
		internal static unsafe void dtn(CGAL.CGALi.sd* a)
		{
			CGAL.lh* s1 = (CGAL.lh*)*(int*)a;
			CGAL.lh* s2 = (CGAL.lh*)*(int*)((nint)a + 4);
			float* p = (float*)*(int*)dmi(s1);
			float* q = (float*)*(int*)dmj(s1);
			float* r = (float*)*(int*)dmi(s2);
			float* s = (float*)*(int*)dmj(s2);
			CGAL.Sign o1 = orientationC2(p, p + 1, q, q + 1, r, r + 1);
			CGAL.Sign o2 = orientationC2(p, p + 1, q, q + 1, s, s + 1);
			CGAL.Sign o3 = orientationC2(r, r + 1, s, s + 1, p, p + 1);
			CGAL.Sign o4 = orientationC2(r, r + 1, s, s + 1, q, q + 1);
			int kind = 0;
			CGAL.ma at;
			*(int*)&at = 0;
			if (o1 == CGAL.Sign.ZERO && o2 == CGAL.Sign.ZERO)
			{
				// Collinear: the overlap runs from the later of the two low ends to the earlier
				// of the two high ends, in xy order.
				bool pq = compare_xyC2(p, p + 1, q, q + 1) == CGAL.Sign.NEGATIVE;
				bool rs = compare_xyC2(r, r + 1, s, s + 1) == CGAL.Sign.NEGATIVE;
				float* lo1 = pq ? p : q;
				float* lo2 = rs ? r : s;
				float* hi1 = pq ? q : p;
				float* hi2 = rs ? s : r;
				float* lo = compare_xyC2(lo1, lo1 + 1, lo2, lo2 + 1) == CGAL.Sign.NEGATIVE ? lo2 : lo1;
				float* hi = compare_xyC2(hi1, hi1 + 1, hi2, hi2 + 1) == CGAL.Sign.NEGATIVE ? hi1 : hi2;
				CGAL.Sign c = compare_xyC2(lo, lo + 1, hi, hi + 1);
				if (c == CGAL.Sign.ZERO)
				{
					kind = 1;
					*(int*)&at = cqj(*lo, lo[1]);
				}
				else if (c == CGAL.Sign.NEGATIVE)
				{
					kind = 2;
				}
			}
			else if (o1 != o2 && o3 != o4)
			{
				kind = 1;
				float dx = *q - *p;
				float dy = q[1] - p[1];
				float ex = *s - *r;
				float ey = s[1] - r[1];
				float t = ((*r - *p) * ey - (r[1] - p[1]) * ex) / (dx * ey - dy * ex);
				*(int*)&at = cqj(*p + t * dx, p[1] + t * dy);
			}
			if (kind == 1)
			{
				cqf((CGAL.ma*)((nint)a + 16), &at);
				cqe(&at);
			}
			*(int*)((nint)a + 12) = kind;
			*(byte*)((nint)a + 8) = 1;
		}

		/// <summary>
		/// Works out how the lines ax + by + c = 0 whose handles sit at offsets 0 and 4 meet: kind
		/// 1 with the point at offset 16 when they cross, 2 when they are the same line, else 0.
		/// The flag byte at offset 8 records that it is done.
		/// </summary>
		internal static unsafe void dtu(CGAL.CGALi.se* a)
		{
			float* l = (float*)*(int*)*(int*)a;
			float* m = (float*)*(int*)*(int*)((nint)a + 4);
			float det = *l * m[1] - *m * l[1];
			int kind = 0;
			if (det != 0f)
			{
				kind = 1;
				CGAL.ma at;
				*(int*)&at = cqj((l[1] * m[2] - m[1] * l[2]) / det, (*m * l[2] - *l * m[2]) / det);
				cqf((CGAL.ma*)((nint)a + 16), &at);
				cqe(&at);
			}
			else if (*l * m[2] == *m * l[2] && l[1] * m[2] == m[1] * l[2])
			{
				kind = 2;
			}
			*(int*)((nint)a + 12) = kind;
			*(byte*)((nint)a + 8) = 1;
		}
	}
}
