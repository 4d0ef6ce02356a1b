// Stand-in for the C++ standard library compiled into the module (lists, vectors, their iterators
// and the debug container base): the called members only, written from their callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Container_base
	{
	}

	[NativeCppClass]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}

	[NativeCppClass]
	internal struct _Range_checked_iterator_tag
	{
	}

	[NativeCppClass]
	internal struct _Scalar_ptr_iterator_tag
	{
	}

	[NativeCppClass]
	internal struct _Unchanged_checked_iterator_base_type_tag
	{
	}

	[NativeCppClass]
	internal struct adk
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct adl
		{
		}
	}

	[NativeCppClass]
	internal struct adw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct basic_string
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct aew
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aex
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aey
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct afu
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct afv
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct afw
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct afy
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct afz
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aga
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct agd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct aha
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct ahb
	{
	}

	[NativeCppClass]
	internal struct ahc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct ahk
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ahl
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct ahn
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aho
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ahq
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ahr
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct ahs
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct ahu
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ahv
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ahx
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ahy
		{
		}
	}

	[NativeCppClass]
	internal struct ahz
	{
	}

	[NativeCppClass]
	internal struct aid
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct aie
	{
	}

	[NativeCppClass]
	internal struct aif
	{
	}

	[NativeCppClass]
	internal struct aih
	{
	}

	[NativeCppClass]
	internal struct aij
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct ain
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct aiy
	{
	}

	[NativeCppClass]
	internal struct aiz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct ajc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct ajf
	{
	}

	[NativeCppClass]
	internal struct ajj
	{
	}

	[NativeCppClass]
	internal struct ajk
	{
	}

	[NativeCppClass]
	internal struct ajo
	{
	}

	[NativeCppClass]
	internal struct ajq
	{
	}

	[NativeCppClass]
	internal struct ajs
	{
	}

	[NativeCppClass]
	internal struct ajx
	{
	}

	[NativeCppClass]
	internal struct ajy
	{
	}

	[NativeCppClass]
	internal struct ajz
	{
	}

	[NativeCppClass]
	internal struct akb
	{
	}

	[NativeCppClass]
	internal struct akc
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct ake
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct akg
	{
	}

	[NativeCppClass]
	internal struct aki
	{
	}

	[NativeCppClass]
	internal struct akj
	{
	}

	[NativeCppClass]
	internal struct akk
	{
	}

	[NativeCppClass]
	internal struct akl
	{
	}

	[NativeCppClass]
	internal struct akm
	{
	}

	[NativeCppClass]
	internal struct akn
	{
	}

	[NativeCppClass]
	internal struct ako
	{
	}

	[NativeCppClass]
	internal struct akp
	{
	}

	[NativeCppClass]
	internal struct aks
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct akt
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aku
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct akv
		{
		}
	}

	[NativeCppClass]
	internal struct akw
	{
	}

	[NativeCppClass]
	internal struct akx
	{
	}

	[NativeCppClass]
	internal struct ale
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct alr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct amb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct amc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct amg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct aps
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct apt
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct apu
		{
		}
	}

	[NativeCppClass]
	internal struct apv
	{
	}

	[NativeCppClass]
	internal struct apz
	{
	}

	[NativeCppClass]
	internal struct aqa
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct aqb
	{
	}

	[NativeCppClass]
	internal struct aqc
	{
		[StructLayout(LayoutKind.Sequential, Size = 60)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct aqd
	{
	}

	[NativeCppClass]
	internal struct aqe
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct aqf
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aqg
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aqh
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct aqi
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aqj
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct aqk
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct aqm
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct aqn
	{
	}

	[NativeCppClass]
	internal struct aqo
	{
	}

	[NativeCppClass]
	internal struct aqs
	{
	}

	[NativeCppClass]
	internal struct aqw
	{
	}

	[NativeCppClass]
	internal struct aqx
	{
	}

	[NativeCppClass]
	internal struct arb
	{
	}

	[NativeCppClass]
	internal struct arc
	{
	}

	[NativeCppClass]
	internal struct ard
	{
	}

	[NativeCppClass]
	internal struct are
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct arf
	{
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct arg
	{
	}

	[NativeCppClass]
	internal struct arh
	{
	}

	[NativeCppClass]
	internal struct ari
	{
	}

	[NativeCppClass]
	internal struct arj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct arq
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ars
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct art
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct aru
	{
	}

	[NativeCppClass]
	internal struct arv
	{
	}

	[NativeCppClass]
	internal struct arz
	{
	}

	[NativeCppClass]
	internal struct asa
	{
	}

	[NativeCppClass]
	internal struct asb
	{
		[StructLayout(LayoutKind.Sequential, Size = 36)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct asd
	{
	}

	[NativeCppClass]
	internal struct ase
	{
	}

	[NativeCppClass]
	internal struct bi
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct sentry
		{
		}
	}

	[NativeCppClass]
	internal struct bidirectional_iterator_tag
	{
	}

	[NativeCppClass]
	internal struct forward_iterator_tag
	{
	}

	[NativeCppClass]
	internal struct ju
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct const_iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct iterator
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct jw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct jx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct kk
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct kl
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct km
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct kn
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct kp
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct kq
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct kr
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ky
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct lk
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct lm
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ln
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct lo
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct lq
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct ls
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct lu
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct lv
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct lw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct lx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ly
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct mc
	{
	}

	[NativeCppClass]
	internal struct mq
	{
	}

	[NativeCppClass]
	internal struct mu
	{
	}

	[NativeCppClass]
	internal struct mv
	{
	}

	[NativeCppClass]
	internal struct mx
	{
	}

	[NativeCppClass]
	internal struct mz
	{
	}

	[NativeCppClass]
	internal struct na
	{
	}

	[NativeCppClass]
	internal struct ne
	{
	}

	[NativeCppClass]
	internal struct nf
	{
	}

	[NativeCppClass]
	internal struct nj
	{
	}

	[NativeCppClass]
	internal struct nk
	{
	}

	[NativeCppClass]
	internal struct nl
	{
	}

	[NativeCppClass]
	internal struct nn
	{
	}

	[NativeCppClass]
	internal struct no
	{
	}

	[NativeCppClass]
	internal struct np
	{
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct nq
	{
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct ns
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct nt
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct os
	{
	}

	[NativeCppClass]
	internal struct ov
	{
	}

	[NativeCppClass]
	internal struct pb
	{
	}

	[NativeCppClass]
	internal struct pc
	{
	}

	[NativeCppClass]
	internal struct pd
	{
	}

	[NativeCppClass]
	internal struct pe
	{
	}

	[NativeCppClass]
	internal struct pf
	{
	}

	[NativeCppClass]
	internal struct pg
	{
	}

	[NativeCppClass]
	internal struct pm
	{
	}

	[NativeCppClass]
	internal struct pn
	{
	}

	[NativeCppClass]
	internal struct po
	{
	}

	[NativeCppClass]
	internal struct pp
	{
	}

	[NativeCppClass]
	internal struct ps
	{
	}

	[NativeCppClass]
	internal struct pu
	{
	}

	[NativeCppClass]
	internal struct pv
	{
	}

	[NativeCppClass]
	internal struct qv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct qw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct qz
	{
	}

	[NativeCppClass]
	internal struct random_access_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct rb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct rd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct rh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct rm
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct rn
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct ro
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct rp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct rq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct rr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct rs
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct rt
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct ru
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 44)]
	[NativeCppClass]
	internal struct runtime_error
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct rv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct rw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct rz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct sf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct sg
	{
	}

	[NativeCppClass]
	internal struct sh
	{
	}

	[NativeCppClass]
	internal struct sm
	{
	}

	[NativeCppClass]
	internal struct sn
	{
	}

	[NativeCppClass]
	internal struct sq
	{
	}

	[NativeCppClass]
	internal struct sr
	{
	}

	[NativeCppClass]
	internal struct st
	{
	}

	[NativeCppClass]
	internal struct su
	{
	}

	[NativeCppClass]
	internal struct sv
	{
		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[NativeCppClass]
		internal struct _Node
		{
		}
	}

	[NativeCppClass]
	internal struct sy
	{
	}

	[NativeCppClass]
	internal struct sz
	{
	}
}

namespace Library_CYLARIA
{
	internal partial class Module1
	{
		/// <summary>
		/// Starts the container with no registered iterator.
		/// </summary>
		internal static unsafe void jap(std._Container_base* a)
		{
			*(int*)a = 0;
		}

		/// <summary>
		/// Destroying the container orphans every iterator still registered with it.
		/// </summary>
		internal static unsafe void jaq(std._Container_base* a)
		{
			jar(a);
		}

		/// <summary>
		/// Walks the chain of registered iterators from word 0 through each iterator's word 1 and
		/// clears the container word of each, then empties the chain.
		/// </summary>
		internal static unsafe void jar(std._Container_base* a)
		{
			for (int it = *(int*)a; it != 0; it = *(int*)(it + 4))
			{
				*(int*)it = 0;
			}
			*(int*)a = 0;
		}

		/// <summary>
		/// Unhooks the iterator from the chain of its container, then clears its container word.
		/// </summary>
		internal static unsafe void jas(int* it)
		{
			if (*it != 0)
			{
				int* link = (int*)*it;
				while (*link != 0 && *link != (int)it)
				{
					link = (int*)(*link + 4);
				}
				if (*link != 0)
				{
					*link = it[1];
				}
				*it = 0;
			}
		}

		/// <summary>
		/// Swaps the two iterator chains, then points every iterator of each chain at its new
		/// container.
		/// </summary>
		internal static unsafe void jbr(std._Container_base* a, std._Container_base* b)
		{
			int first = *(int*)a;
			*(int*)a = *(int*)b;
			*(int*)b = first;
			for (int it = *(int*)a; it != 0; it = *(int*)(it + 4))
			{
				*(int*)it = (int)a;
			}
			for (int it = *(int*)b; it != 0; it = *(int*)(it + 4))
			{
				*(int*)it = (int)b;
			}
		}

		/// <summary>
		/// Gives the list its head node when it has none yet: a node of the given payload size whose
		/// links point at itself. Returns the head.
		/// </summary>
		internal static unsafe int jau(std._Container_base* a, uint size)
		{
			// The head node is made here on first use, whereas the library's list makes its head
			// node when the list is constructed.
			int head = *(int*)((nint)a + 16);
			if (head == 0)
			{
				head = (int)@new(8 + size);
				*(int*)head = head;
				*(int*)(head + 4) = head;
				*(int*)((nint)a + 16) = head;
			}
			return head;
		}

		/// <summary>
		/// Links a new node before the head, so it becomes the last, raises the count at offset 20
		/// and returns the address of the node's payload at offset 8.
		/// </summary>
		internal static unsafe int jat(std._Container_base* a, uint size)
		{
			int head = jau(a, size);
			int node = (int)@new(8 + size);
			int prev = *(int*)(head + 4);
			*(int*)node = head;
			*(int*)(node + 4) = prev;
			*(int*)prev = node;
			*(int*)(head + 4) = node;
			*(int*)((nint)a + 20) += 1;
			return node + 8;
		}

		/// <summary>
		/// Unlinks every node, leaving the head linked to itself and the count at 0, and returns
		/// the first unlinked node. Following the next links from there ends at the head.
		/// </summary>
		internal static unsafe int jav(std._Container_base* a)
		{
			int head = *(int*)((nint)a + 16);
			if (head == 0)
			{
				return 0;
			}
			int node = *(int*)head;
			*(int*)head = head;
			*(int*)(head + 4) = head;
			*(int*)((nint)a + 20) = 0;
			return node;
		}

		/// <summary>
		/// Clears a list whose elements need no destruction: every node is unlinked and freed.
		/// </summary>
		internal static unsafe void jaw(std._Container_base* a)
		{
			int head = *(int*)((nint)a + 16);
			for (int node = jav(a), next; node != head; node = next)
			{
				next = *(int*)node;
				delete((void*)node);
			}
		}

		/// <summary>
		/// Throws the error a checked iterator raises when two iterators of different containers
		/// meet.
		/// </summary>
		internal static unsafe void jax(void* a, void* b)
		{
			if (*(int*)a != *(int*)b)
			{
				throw new InvalidOperationException("iterators incompatible");
			}
		}

		/// <summary>
		/// Throws the length error of a vector asked for more elements than it can hold.
		/// </summary>
		internal static void cyh()
		{
			// Throws a managed InvalidOperationException, where the library's vector throws
			// std::length_error for the same condition.
			throw new InvalidOperationException("vector<T> too long");
		}

		internal static void dro()
		{
			cyh();
		}

		internal static void drx()
		{
			cyh();
		}

		internal static unsafe short* cyi(std.mx* a, uint _Count)
		{
			// The byte count _Count * 2 is computed with no overflow check, whereas the library's
			// allocator throws std::bad_alloc when the count times the element size would pass the
			// range of size_t.
			return (short*)@new(_Count * 2);
		}

		internal static unsafe std.qw* drq(std.sn* a, uint _Count)
		{
			// No overflow check on _Count * 12, unlike the library's allocator, which throws
			// std::bad_alloc in that case.
			return (std.qw*)@new(_Count * 12);
		}

		internal static unsafe std.qz* drz(std.sr* a, uint _Count)
		{
			// No overflow check on _Count * 20, unlike the library's allocator, which throws
			// std::bad_alloc in that case.
			return (std.qz*)@new(_Count * 20);
		}

		/// <summary>
		/// Destroys the 12-byte iterators in [_First, _Last): each leaves its container's chain.
		/// </summary>
		internal static unsafe void dun(std.qw* _First, std.qw* _Last, std.sn* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
		{
			for (; _First != _Last; _First++)
			{
				jas((int*)_First);
			}
		}

		/// <summary>
		/// Releases the point handle of each 4-byte element in [_First, _Last).
		/// </summary>
		internal static unsafe void dks(CGAL.ku* _First, CGAL.ku* _Last, std.nf* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
		{
			for (; _First != _Last; _First++)
			{
				cqe((CGAL.ma*)_First);
			}
		}

		/// <summary>
		/// Destroys one 20-byte element: the iterator it holds at offset 8 leaves its chain.
		/// </summary>
		internal static unsafe void dgu(std.qz* a)
		{
			jas((int*)((nint)a + 8));
		}

		/// <summary>
		/// Destroys the 24-byte curves in [_First, _Last), releasing their handles.
		/// </summary>
		internal static unsafe void grz(CGAL.acz* _First, CGAL.acz* _Last, std.ale* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
		{
			for (; _First != _Last; _First++)
			{
				ent((CGAL.acs._Segment_cached_2*)_First);
			}
		}

		internal static unsafe void dza(std.qw* _First, std.qw* _Last, std.qw* _Val)
		{
			for (; _First != _Last; _First++)
			{
				*_First = *_Val;
			}
		}

		internal static unsafe void dzg(std.qz* _First, std.qz* _Last, std.qz* _Val)
		{
			for (; _First != _Last; _First++)
			{
				*_First = *_Val;
			}
		}

		/// <summary>
		/// Two 20-byte elements are equal when the iterators they hold at offset 8 are.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ecq(std.qz* _Left, std.qz* _Right)
		{
			return dmm((std.rb*)((nint)_Left + 8), (std.rb*)((nint)_Right + 8));
		}

		[SpecialName]
		internal static unsafe void cmj(std.jx* a, std.jx* b)
		{
			*a = *b;
		}

		internal static unsafe void cyj(std.jx* a, std.jx* _Right)
		{
			jax(a, _Right);
		}

		[SpecialName]
		internal static unsafe void cma(std.ju.const_iterator* a, std.ju.const_iterator* b)
		{
			*a = *b;
		}

		/// <summary>
		/// Steps the pointer by one 4-byte element without the range check that the library's
		/// checked vector iterator makes before moving.
		/// </summary>
		internal static unsafe void dpd(std.rb* a)
		{
			*(int*)((nint)a + 8) += 4;
		}

		internal static unsafe void dju(std.rb* a)
		{
			*(int*)((nint)a + 8) -= 4;
		}

		internal static unsafe void dsv(std.rb* a, int _Off)
		{
			*(int*)((nint)a + 8) += _Off * 4;
		}

		/// <summary>
		/// Dereferences with no check that the pointer lies inside the vector, unlike the library's
		/// checked iterator.
		/// </summary>
		internal static unsafe CGAL.ku* djh(std.rb* a)
		{
			return (CGAL.ku*)*(int*)((nint)a + 8);
		}

		internal static unsafe void dpf(std.rb* a, std.rb* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void dop(std.rt* a, std.qw* _Ptr, std._Container_base* _Pvector)
		{
			*(int*)a = (int)_Pvector;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Ptr;
		}

		[SpecialName]
		internal static unsafe void dop(std.rt* a, std.rt* b)
		{
			*a = *b;
		}

		/// <summary>
		/// Steps by one 12-byte element without the range check the library's checked iterator
		/// makes.
		/// </summary>
		internal static unsafe void drt(std.rt* a)
		{
			*(int*)((nint)a + 8) += 12;
		}

		internal static unsafe void dqc(std.rt* a)
		{
			*(int*)((nint)a + 8) -= 12;
		}

		internal static unsafe void dst(std.rt* a, int _Off)
		{
			*(int*)((nint)a + 8) += _Off * 12;
		}

		internal static unsafe std.qw* dqb(std.rt* a)
		{
			return (std.qw*)*(int*)((nint)a + 8);
		}

		internal static unsafe void dru(std.rt* a, std.rt* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void doq(std.ru* a, std.qz* _Ptr, std._Container_base* _Pvector)
		{
			*(int*)a = (int)_Pvector;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Ptr;
		}

		[SpecialName]
		internal static unsafe void doq(std.ru* a, std.ru* b)
		{
			*a = *b;
		}

		/// <summary>
		/// Steps by one 20-byte element without the range check the library's checked iterator
		/// makes.
		/// </summary>
		internal static unsafe void dsc(std.ru* a)
		{
			*(int*)((nint)a + 8) += 20;
		}

		internal static unsafe void dqq(std.ru* a)
		{
			*(int*)((nint)a + 8) -= 20;
		}

		internal static unsafe void dsu(std.ru* a, int _Off)
		{
			*(int*)((nint)a + 8) += _Off * 20;
		}

		internal static unsafe std.qz* dqp(std.ru* a)
		{
			return (std.qz*)*(int*)((nint)a + 8);
		}

		internal static unsafe void dsd(std.ru* a, std.ru* _Right)
		{
			jax(a, _Right);
		}

		/// <summary>
		/// Copies _myPoint elements: a ends with copies of b's points, in order.
		/// </summary>
		internal static unsafe void cql(std.kp* a, std.kp* b)
		{
			if (a == b)
			{
				return;
			}
			jau((std._Container_base*)a, 8u);
			cxu(a);
			int head = *(int*)((nint)b + 16);
			for (int node = *(int*)head; node != head; node = *(int*)node)
			{
				_myPoint* p = (_myPoint*)jat((std._Container_base*)a, 8u);
				cqd((CGAL.ma*)p, (CGAL.ma*)(node + 8));
				*((float*)p + 1) = *(float*)(node + 12);
			}
		}

		/// <summary>
		/// Releases each point's handle and frees every node.
		/// </summary>
		internal static unsafe void cxu(std.kp* a)
		{
			int head = *(int*)((nint)a + 16);
			for (int node = jav((std._Container_base*)a), next; node != head; node = next)
			{
				next = *(int*)node;
				cqe((CGAL.ma*)(node + 8));
				delete((void*)node);
			}
		}

		internal static unsafe void ctk(std.kp.kq* a, std.np._Node* _Pnode, std.kp* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void ctk(std.kp.kq* a, std.kp.kq* b)
		{
			*a = *b;
		}

		internal static unsafe void cyk(std.kp.kq* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void cyl(std.kp.kq* a)
		{
			*(int*)((nint)a + 8) = *(int*)(*(int*)((nint)a + 8) + 4);
		}

		internal static unsafe _myPoint* cvs(std.kp.kq* a)
		{
			return (_myPoint*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void cym(std.kp.kq* a, std.kp.kq* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void crx(std.kl* a)
		{
			jaw((std._Container_base*)a);
		}

		internal static unsafe void ctq(std.kl.km* a, std.ns._Node* _Pnode, std.kl* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void ctq(std.kl.km* a, std.kl.km* b)
		{
			*a = *b;
		}

		internal static unsafe void czo(std.kl.km* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe ListOfPoints** cwy(std.kl.km* a)
		{
			return (ListOfPoints**)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void czq(std.kl.km* a, std.kl.km* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void ilh(std.aqi.aqj* a, std.arf._Node* _Pnode, std.aqi* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void ilh(std.aqi.aqj* a, std.aqi.aqj* b)
		{
			*a = *b;
		}

		internal static unsafe void ine(std.aqi.aqj* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe ListOfPoints* inc(std.aqi.aqj* a)
		{
			return (ListOfPoints*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void ing(std.aqi.aqj* a, std.aqi.aqj* _Right)
		{
			jax(a, _Right);
		}

		/// <summary>
		/// Releases each direction's handle and frees every node.
		/// </summary>
		internal static unsafe void cyc(std.ls* a)
		{
			int head = *(int*)((nint)a + 16);
			for (int node = jav((std._Container_base*)a), next; node != head; node = next)
			{
				next = *(int*)node;
				cqe((CGAL.ma*)(node + 8));
				delete((void*)node);
			}
		}

		/// <summary>
		/// Assignment: a ends with copies of b's directions, in order.
		/// </summary>
		internal static unsafe void iqi(std.ls* a, std.ls* b)
		{
			if (a == b)
			{
				return;
			}
			jau((std._Container_base*)a, 8u);
			cyc(a);
			int head = *(int*)((nint)b + 16);
			for (int node = *(int*)head; node != head; node = *(int*)node)
			{
				ipa((_direction*)jat((std._Container_base*)a, 8u), (_direction*)(node + 8));
			}
		}

		/// <summary>
		/// Copy construction: a starts as an empty list and then takes copies of b's directions.
		/// </summary>
		internal static unsafe void ikh(std.ls* a, std.ls* b)
		{
			jap((std._Container_base*)a);
			*(int*)((nint)a + 16) = 0;
			*(int*)((nint)a + 20) = 0;
			iqi(a, b);
		}

		internal static unsafe void ctp(std.ls.lu* a, std.nq._Node* _Pnode, std.ls* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void ctp(std.ls.lu* a, std.ls.lu* b)
		{
			*a = *b;
		}

		internal static unsafe void czm(std.ls.lu* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void iot(std.ls.lu* a)
		{
			*(int*)((nint)a + 8) = *(int*)(*(int*)((nint)a + 8) + 4);
		}

		internal static unsafe _direction* cww(std.ls.lu* a)
		{
			return (_direction*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void czn(std.ls.lu* a, std.ls.lu* _Right)
		{
			jax(a, _Right);
		}

		/// <summary>
		/// Copies Estado elements, for construction into zeroed memory and for assignment alike: a
		/// ends with copies of b's states, in order.
		/// </summary>
		internal static unsafe void ihf(std.aps* a, std.aps* b)
		{
			if (a == b)
			{
				return;
			}
			jau((std._Container_base*)a, 52u);
			ihx(a);
			int head = *(int*)((nint)b + 16);
			for (int node = *(int*)head; node != head; node = *(int*)node)
			{
				ijp((Estado*)jat((std._Container_base*)a, 52u), (Estado*)(node + 8));
			}
		}

		/// <summary>
		/// Destroys each state and frees every node.
		/// </summary>
		internal static unsafe void ihx(std.aps* a)
		{
			int head = *(int*)((nint)a + 16);
			for (int node = jav((std._Container_base*)a), next; node != head; node = next)
			{
				next = *(int*)node;
				iip((Estado*)(node + 8));
				delete((void*)node);
			}
		}

		internal static unsafe void ihm(std.aps.apt* a, std.aqc._Node* _Pnode, std.aps* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void ihm(std.aps.apt* a, std.aps.apt* b)
		{
			*a = *b;
		}

		internal static unsafe void ije(std.aps.apt* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void iiz(std.aps.apt* a)
		{
			*(int*)((nint)a + 8) = *(int*)(*(int*)((nint)a + 8) + 4);
		}

		internal static unsafe Estado* iiy(std.aps.apt* a)
		{
			return (Estado*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void ijk(std.aps.apt* a, std.aps.apt* _Right)
		{
			jax(a, _Right);
		}

		/// <summary>
		/// Destroys each EstadoInflado and frees every node.
		/// </summary>
		internal static unsafe void irq(std.arq* a)
		{
			int head = *(int*)((nint)a + 16);
			for (int node = jav((std._Container_base*)a), next; node != head; node = next)
			{
				next = *(int*)node;
				ihd((EstadoInflado*)(node + 8));
				delete((void*)node);
			}
		}

		internal static unsafe void iqz(std.arq.ars* a, std.asb._Node* _Pnode, std.arq* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void iqz(std.arq.ars* a, std.arq.ars* b)
		{
			*a = *b;
		}

		internal static unsafe void irx(std.arq.ars* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe EstadoInflado* irj(std.arq.ars* a)
		{
			return (EstadoInflado*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void irz(std.arq.ars* a, std.arq.ars* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void ilf(std.aqf.aqg* a, std.are._Node* _Pnode, std.aqf* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void ilf(std.aqf.aqg* a, std.aqf.aqg* b)
		{
			*a = *b;
		}

		internal static unsafe void imu(std.aqf.aqg* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe Inflador** ily(std.aqf.aqg* a)
		{
			return (Inflador**)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void imw(std.aqf.aqg* a, std.aqf.aqg* _Right)
		{
			jax(a, _Right);
		}

		/// <summary>
		/// Releases each point's handle and frees every node.
		/// </summary>
		internal static unsafe void czc(std.lk* a)
		{
			int head = *(int*)((nint)a + 16);
			for (int node = jav((std._Container_base*)a), next; node != head; node = next)
			{
				next = *(int*)node;
				cqe((CGAL.ma*)(node + 8));
				delete((void*)node);
			}
		}

		internal static unsafe void cps(std.lk.lm* a, std.nt._Node* _Pnode, std.lk* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void cps(std.lk.lm* a, std.lk.lm* b)
		{
			*a = *b;
		}

		internal static unsafe void czj(std.lk.lm* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe CGAL.ku* cwu(std.lk.lm* a)
		{
			return (CGAL.ku*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void czl(std.lk.lm* a, std.lk.lm* _Right)
		{
			jax(a, _Right);
		}

		[SpecialName]
		internal static unsafe void dls(std.lk.ln* a, std.lk.ln* b)
		{
			*(std.lk.lq*)a = *(std.lk.lq*)b;
		}

		internal static unsafe void drd(std.rm* a)
		{
			jaw((std._Container_base*)a);
		}

		internal static unsafe void dos(std.rm.rn* a, std.sv._Node* _Pnode, std.rm* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		[SpecialName]
		internal static unsafe void dos(std.rm.rn* a, std.rm.rn* b)
		{
			*a = *b;
		}

		internal static unsafe void dpn(std.rm.rn* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe CGAL.kw.Face_handle* dpm(std.rm.rn* a)
		{
			return (CGAL.kw.Face_handle*)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void drl(std.rm.rn* a, std.rm.rn* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void gai(std.afy* a)
		{
			jaw((std._Container_base*)a);
		}

		internal static unsafe void fdc(std.afy.afz* a, std.ain._Node* _Pnode, std.afy* _Plist)
		{
			*(int*)a = (int)_Plist;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = (int)_Pnode;
		}

		internal static unsafe void fkz(std.ahk* a)
		{
			jaw((std._Container_base*)a);
		}

		internal static unsafe void fps(std.ahn* a)
		{
			jaw((std._Container_base*)a);
		}

		[SpecialName]
		internal static unsafe void fkc(std.ahn.aho* a, std.ahn.aho* b)
		{
			*a = *b;
		}

		internal static unsafe CGAL.ags** gaz(std.ahn.aho* a)
		{
			return (CGAL.ags**)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void gba(std.ahn.aho* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void gfw(std.ahn.aho* a, std.ahn.aho* _Right)
		{
			jax(a, _Right);
		}

		[SpecialName]
		internal static unsafe void fuc(std.ahu.ahv* a, std.ahu.ahv* b)
		{
			*a = *b;
		}

		internal static unsafe CGAL.aix** gbi(std.ahu.ahv* a)
		{
			return (CGAL.aix**)(*(int*)((nint)a + 8) + 8);
		}

		internal static unsafe void gbj(std.ahu.ahv* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void ggf(std.ahu.ahv* a, std.ahu.ahv* _Right)
		{
			jax(a, _Right);
		}

		internal static unsafe void gcx(std.afu.afv* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		[SpecialName]
		internal static unsafe void fnf(std.afu.afv* a, std.afu.afv* b)
		{
			*a = *b;
		}

		[SpecialName]
		internal static unsafe void fty(std.aie* a, std.aie* b)
		{
			*a = *b;
		}

		internal static unsafe CGAL.Object* gar(std.aie* a)
		{
			return (CGAL.Object*)*(int*)((nint)a + 8);
		}

		internal static unsafe void ifz(std.aie* a)
		{
			*(int*)((nint)a + 8) += 4;
		}

		internal static unsafe void iga(std.akt.aku* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void iel(std.aew.aex* a)
		{
			*(int*)((nint)a + 8) = *(int*)*(int*)((nint)a + 8);
		}

		internal static unsafe void ien(std.amc* a)
		{
			*(int*)((nint)a + 8) += 4;
		}

		internal static unsafe void hhw(std.amg* a, std.amg* _Right)
		{
			jax(a, _Right);
		}

		/// <summary>
		/// The characters of a std::string: held inline while the capacity word at offset 28 is
		/// below 16, else through the pointer at offset 8.
		/// </summary>
		internal static unsafe sbyte* c_str(std.basic_string* a)
		{
			if (*(uint*)((nint)a + 28) < 16)
			{
				return (sbyte*)((nint)a + 8);
			}
			return (sbyte*)*(int*)((nint)a + 8);
		}

		/// <summary>
		/// Copy-constructs a list of 4-byte elements: a starts empty with its own head and takes
		/// b's elements in order.
		/// </summary>
		internal static unsafe void jay(std._Container_base* a, std._Container_base* b)
		{
			*(int*)a = 0;
			*(int*)((nint)a + 16) = 0;
			*(int*)((nint)a + 20) = 0;
			jau(a, 4u);
			int head = *(int*)((nint)b + 16);
			for (int node = *(int*)head; node != head; node = *(int*)node)
			{
				*(int*)jat(a, 4u) = *(int*)(node + 8);
			}
		}

		/// <summary>
		/// The word a vector&lt;bool&gt; reference points into, kept at offset 8 beside the bit
		/// position at offset 12.
		/// </summary>
		internal static unsafe uint* gky(std.alr* a)
		{
			return (uint*)*(int*)((nint)a + 8);
		}
	}
}
