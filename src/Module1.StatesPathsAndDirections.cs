/*
 * Provides raw-memory helpers for lists of points, lists of directions and inflated states, along
 * with 2D direction geometry and a rounding routine. Values are reached at fixed byte offsets.
 * List nodes hold two 4-byte link slots at offsets 0 and 4 and their value at offset 8. Iterators
 * hold their current node at offset 8, and the list types here hold their head node at 16 and
 * their element count at 20. The direction predicates read each argument's x and y floats through
 * a 32-bit address at offset 0, then pass them to compare_angle_with_x_axisC2 or
 * equal_directionC2. Many helpers forward to another routine and return their first argument so
 * that calls can be chained.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Library_CYLARIA
{
	internal partial class Module1
	{
		/// <summary>
		/// Rounds by reading the decimal text of the value and treating a comma as the decimal
		/// separator. With no comma in the text, the input is returned unchanged. Examples: 3.9995
		/// becomes "3,9995", whose fraction 0.9995 is above 0.999, so the result is 4. For 3.5 the
		/// fraction falls between the two limits, bump stays 0 and the result is 3.
		/// </summary>
		internal static float RedondearAlEnteroMasProximo(float numero)
		{
			int bump = 0;
			string str = ((double)numero).ToString();
			int indexOf = str.IndexOf(',');
			if (indexOf == -1)
			{
				return numero;
			}
			// The fraction is rebuilt by putting "0," in front of the digits after the comma, so
			// float.Parse must accept a comma as the decimal separator for this line to succeed.
			float fraction = float.Parse("0," + str.Substring(indexOf + 1));
			// The fraction digits are always dropped. bump only decides whether the integer part is
			// bumped by one away from zero.
			if (fraction < 0.0005)
			{
				bump = 0;
			}
			else if (fraction > 0.999)
			{
				bump = (numero < 0f ? -1 : 1);
			}
			// The integer part keeps its sign, so for "-2,9995" this parses -2 and the result is
			// -2 + bump = -3.
			float integerPart = float.Parse(str.Substring(0, indexOf));
			// For "-0,9995" the integer text "-0" parses to 0 and bump is -1, so the result is -1.
			return bump + integerPart;
		}

        internal static unsafe float fabsf(float _X)
		{
			return Math.Abs(_X);
		}

        internal static unsafe float abs(float _X)
		{
			return Math.Abs(_X);
		}

        /// <summary>
        /// The allocator argument is ignored. The container is prepared by jap and returned for
        /// chaining. iln, ilu, imf, iml, imq, imy, inh, inj, inn, irh, irs and isd all follow this
        /// same pattern.
        /// </summary>
        internal static unsafe std.mv* iln(std.mv* a, std.aqo* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe std.aqo* ilo(std.aqo* a)
		{
			return a;
		}

        /// <summary>
        /// Two-argument overload that ignores b and returns a unchanged.
        /// </summary>
        [SpecialName]
		internal static unsafe std.aqo* ilo(std.aqo* a, std.aqo* b)
		{
			return a;
		}

        /// <summary>
        /// A node's first link slot sits at offset 0, so the node address itself serves as the
        /// address of that slot.
        /// </summary>
        internal static unsafe std.are._Node** ilp(std.are._Node* _Pnode)
		{
			return (std.are._Node**)_Pnode;
		}

        /// <summary>
        /// The second link slot is 4 bytes in, which assumes 4-byte pointers, matching the int
        /// reads used for pointers throughout.
        /// </summary>
        internal static unsafe std.are._Node** ilq(std.are._Node* _Pnode)
		{
			return (std.are._Node**)((byte*)_Pnode + 4);
		}

        internal static unsafe std.aqw* ilu(std.aqw* a, std.aqs* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe std.aqs* ilv(std.aqs* a)
		{
			return a;
		}

        [SpecialName]
		internal static unsafe std.aqs* ilv(std.aqs* a, std.aqs* b)
		{
			return a;
		}

        /// <summary>
        /// Frees the node storage only. The size argument is ignored, and the value held at offset
        /// 8 is not torn down here.
        /// </summary>
        internal static unsafe void ilw(std.arg* a, std.are._Node* _Ptr, uint __unnamed001)
		{
			delete(_Ptr);
		}

        internal static unsafe void ilx(std.arg* a, std.are._Node* _Ptr)
		{
		}

        /// <summary>
        /// Positions the iterator through ilf on the given node and list, then returns the same
        /// iterator.
        /// </summary>
        internal static unsafe std.aqf.aqh* iko(std.aqf.aqh* a, std.are._Node* _Pnode, std.aqf* _Plist)
		{
			ilf((std.aqf.aqg*)a, _Pnode, _Plist);
			return a;
		}

        internal static unsafe std.aqf.aqh* ikq(std.aqf.aqh* a)
		{
			imu((std.aqf.aqg*)a);
			return a;
		}

        /// <summary>
        /// Lets imw check the pair first, then reports equality when both iterators hold the same
        /// node pointer at offset 8.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ilz(std.aqf.aqg* a, std.aqf.aqg* _Right)
		{
			imw(a, _Right);
			return *(int*)((byte*)a + 8) == *(int*)((byte*)_Right + 8);
		}

        internal static unsafe std.arf._Node** ima(std.arf._Node* _Pnode)
		{
			return (std.arf._Node**)_Pnode;
		}

        internal static unsafe std.arf._Node** imb(std.arf._Node* _Pnode)
		{
			return (std.arf._Node**)((byte*)_Pnode + 4);
		}

        internal static unsafe std.arb* imf(std.arb* a, std.aqx* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe std.aqx* img(std.aqx* a)
		{
			return a;
		}

        [SpecialName]
		internal static unsafe std.aqx* img(std.aqx* a, std.aqx* b)
		{
			return a;
		}

        internal static unsafe void imh(std.arh* a, std.arf._Node* _Ptr, uint __unnamed001)
		{
			delete(_Ptr);
		}

        /// <summary>
        /// Tears down the ListOfPoints value stored at offset 8 inside the node, leaving the node
        /// storage allocated.
        /// </summary>
        internal static unsafe void imi(std.arh* a, std.arf._Node* _Ptr)
		{
			iuj((ListOfPoints*)((byte*)_Ptr + 8));
		}

        internal static unsafe std.aqi.aqk* iky(std.aqi.aqk* a, std.arf._Node* _Pnode, std.aqi* _Plist)
		{
			ilh((std.aqi.aqj*)a, _Pnode, _Plist);
			return a;
		}

        internal static unsafe ListOfPoints* imj(std.aqi.aqk* a)
		{
			return inc((std.aqi.aqj*)a);
		}

        internal static unsafe std.aqi.aqk* ila(std.aqi.aqk* a)
		{
			ine((std.aqi.aqj*)a);
			return a;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool imk(std.aqi.aqj* a, std.aqi.aqj* _Right)
		{
			ing(a, _Right);
			return *(int*)((byte*)a + 8) == *(int*)((byte*)_Right + 8);
		}

        /// <summary>
        /// Sets both 4-byte fields to zero, which gives an empty pair of pointers.
        /// </summary>
        internal static unsafe std.aqm* ilj(std.aqm* a)
		{
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = 0;
			return a;
		}

        internal static unsafe std.aqn* ill(std.aqn* a)
		{
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = 0;
			return a;
		}

        internal static unsafe std.nl* iml(std.nl* a, std.aqo* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        /// <summary>
        /// Placement-style store of a single pointer. When the target is null nothing is written,
        /// while _Val is read without any null check.
        /// </summary>
        internal static unsafe void imn(std.pp* a, std.nq._Node** _Ptr, std.nq._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        /// <summary>
        /// The Inflador pointer value sits after the two link slots, at offset 8.
        /// </summary>
        internal static unsafe Inflador** imo(std.are._Node* _Pnode)
		{
			return (Inflador**)((byte*)_Pnode + 8);
		}

        internal static unsafe std.arc* imq(std.arc* a, std.aqs* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe void ims(std.ari* a, std.are._Node** _Ptr, std.are._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe void imt(std.ari* a, std.are._Node** _Ptr)
		{
		}

        /// <summary>
        /// Returns the node pointer held at offset 8 of the iterator, the same field the equality
        /// helpers compare.
        /// </summary>
        internal static unsafe std.are._Node* imv(std.aqf.aqg* a)
		{
			return (std.are._Node*)*(int*)((byte*)a + 8);
		}

        internal static unsafe std.ard* imy(std.ard* a, std.aqx* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe void ina(std.arj* a, std.arf._Node** _Ptr, std.arf._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe void inb(std.arj* a, std.arf._Node** _Ptr)
		{
		}

        internal static unsafe std.arf._Node* inf(std.aqi.aqj* a)
		{
			return (std.arf._Node*)*(int*)((byte*)a + 8);
		}

        internal static unsafe std.nq* inh(std.nq* a, std.aqo* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        /// <summary>
        /// Returns a fixed constant no matter which container is passed.
        /// </summary>
        internal static unsafe uint ini(std.aqf* a)
		{
			return 1073741823;
		}

        internal static unsafe std.are* inj(std.are* a, std.aqs* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe void ink(std.aqs* a, Inflador** _Ptr, Inflador** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe ListOfPoints* inl(std.arf._Node* _Pnode)
		{
			return (ListOfPoints*)((byte*)_Pnode + 8);
		}

        internal static unsafe uint inm(std.aqi* a)
		{
			return 107374182;
		}

        internal static unsafe std.arf* inn(std.arf* a, std.aqx* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        /// <summary>
        /// Builds the ListOfPoints in place by handing both pointers to iok, so the allocator
        /// argument plays no part.
        /// </summary>
        internal static unsafe void ino(std.aqx* a, ListOfPoints* _Ptr, ListOfPoints* _Val)
		{
			iok(_Ptr, _Val);
		}

        internal static unsafe uint inp(std.aqs* a)
		{
			return 1073741823;
		}

        internal static unsafe uint inq(std.aqx* a)
		{
			return 107374182;
		}

        /// <summary>
        /// Destroys nothing, because the value held in this node type needs no teardown.
        /// </summary>
        internal static unsafe void ins(std.are._Node* _Ptr)
		{
		}

        internal static unsafe void inu(std.arf._Node* _Ptr)
		{
			iuj((ListOfPoints*)((byte*)_Ptr + 8));
		}

        internal static unsafe std.pp* inv(std.pp* a, std.aqo* b)
		{
			return a;
		}

        internal static unsafe void inx(std.nq._Node** _Ptr, std.nq._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe std.ari* iny(std.ari* a, std.aqs* b)
		{
			return a;
		}

        internal static unsafe void ioa(std.are._Node** _Ptr, std.are._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe void iob(std.are._Node** _Ptr)
		{
		}

        internal static unsafe std.arj* ioc(std.arj* a, std.aqx* b)
		{
			return a;
		}

        internal static unsafe void ioe(std.arf._Node** _Ptr, std.arf._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe void iof(std.arf._Node** _Ptr)
		{
		}

        internal static unsafe std.po* iog(std.po* a, std.aqo* b)
		{
			return a;
		}

        internal static unsafe std.arg* ioh(std.arg* a, std.aqs* b)
		{
			return a;
		}

        internal static unsafe void ioi(Inflador** _Ptr, Inflador** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe std.arh* ioj(std.arh* a, std.aqx* b)
		{
			return a;
		}

        /// <summary>
        /// Tears down the ListOfPoints at offset 8, then frees the node only when bit 0 of b is
        /// set. The returned address is the same pointer even after it has been freed.
        /// </summary>
        internal static unsafe void* iol(std.arf._Node* a, uint b)
		{
			iuj((ListOfPoints*)((byte*)a + 8));
			if ((b & 1) != 0)
			{
				delete(a);
			}
			return a;
		}

        internal static unsafe void iom(std.arf._Node* a)
		{
			iuj((ListOfPoints*)((byte*)a + 8));
		}

        internal static unsafe std.bidirectional_iterator_tag* ion(std.bidirectional_iterator_tag* a, std.ls.lu* b)
		{
			return a;
		}

        internal static unsafe std.ls.lv* ior(std.ls.lv* a)
		{
			iot((std.ls.lu*)a);
			return a;
		}

        internal static unsafe std.nq._Node* iou(std.ls.lu* a)
		{
			return (std.nq._Node*)*(int*)((byte*)a + 8);
		}

        internal static unsafe uint iov(std.ls* a)
		{
			return 536870911;
		}

        internal static unsafe void iow(std.aqo* a, _direction* _Ptr, _direction* _Val)
		{
			ipa(_Ptr, _Val);
		}

        internal static unsafe uint iox(std.aqo* a)
		{
			return 536870911;
		}

        /// <summary>
        /// Returns null, so no owning container is reported for this iterator.
        /// </summary>
        internal static unsafe std._Container_base* ioz(std.ls.lu* a)
		{
			return null;
		}

        /// <summary>
        /// Scales rand() by the range width divided by the double stored at offset 0 of the Random
        /// struct, truncates toward zero, then adds lower. Example: lower -10, upper 0 and a scaled
        /// value of 3.7 give 3 + (-10) = -7. upper itself is reached only when rand() equals the
        /// stored divisor.
        /// </summary>
        internal static unsafe int get_int(CGAL.Random* a, int lower, int upper)
		{
			return (int)((double)rand() * ((double)upper - (double)lower) / (*(double*)a)) + lower;
		}

        /// <summary>
        /// Uses the same scaling as get_int but keeps the fraction, so the result varies
        /// continuously from lower upward.
        /// </summary>
        internal static unsafe double get_double(CGAL.Random* a, double lower, double upper)
		{
			return rand() * (upper - lower) / (*(double*)a) + lower;
		}

        internal static unsafe CGAL.ku* ipi(std.qw* a)
		{
			return djh((std.rb*)a);
		}

        /// <summary>
        /// Returns an empty tag value, and the arguments are not used.
        /// </summary>
        internal static unsafe std._Nonscalar_ptr_iterator_tag ipp(std.qw* a, CGAL.ku** b)
		{
			std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return _Nonscalar_ptr_iterator_tag;
		}

        internal static unsafe long time(long* _Time)
		{
			return _time64(_Time);
		}

        /// <summary>
        /// Copies b into a through iqi and returns a, as an assignment would.
        /// </summary>
        internal static unsafe ListOfDirections* ipt(ListOfDirections* a, ListOfDirections* b)
		{
			iqi((std.ls*)a, (std.ls*)b);
			return a;
		}

        /// <summary>
        /// Destroys the EstadoInflado with ihd, then frees its storage only when bit 0 of b is set.
        /// </summary>
        internal static unsafe void* iqf(EstadoInflado* a, uint b)
		{
			ihd(a);
			if ((b & 1) != 0)
			{
				delete(a);
			}
			return a;
		}

        /// <summary>
        /// Reads the element count stored at offset 20.
        /// </summary>
        internal static unsafe uint iqo(std.arq* a)
		{
			return (uint)*(int*)((byte*)a + 20);
		}

        internal static unsafe EstadoInflado* iqs(std.arq.art* a)
		{
			return irj((std.arq.ars*)a);
		}

        /// <summary>
        /// The inverse of irk: true when the iterators hold different node pointers at offset 8.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool iqu(std.arq.ars* a, std.arq.ars* _Right)
		{
			irz(a, _Right);
			return !(*(int*)((byte*)a + 8) == *(int*)((byte*)_Right + 8));
		}

        internal static unsafe Estado* iqv(std.aps.apu* a)
		{
			return iiy((std.aps.apt*)a);
		}

        internal static unsafe Estado* iqw(std.aps.apu* a)
		{
			return iiy((std.aps.apt*)a);
		}

        internal static unsafe void iqx(std.arz* a)
		{
			jaq((std._Container_base*)a);
		}

        [SpecialName]
		internal static unsafe std.arq.art* iqr(std.arq.art* a, std.arq.art* b)
		{
			iqz((std.arq.ars*)a, (std.arq.ars*)b);
			return a;
		}

        internal static unsafe void iqy(std.asa* a)
		{
			jaq((std._Container_base*)a);
		}

        internal static unsafe void ira(std.asb* a)
		{
			jaq((std._Container_base*)a);
		}

        /// <summary>
        /// Returns the caller-supplied functor b, and a is not used. isa and ivv work the same way.
        /// </summary>
        internal static unsafe CGAL.CommonKernelFunctors.asc* irc(CGAL.nv* a, CGAL.CommonKernelFunctors.asc* b)
		{
			return b;
		}

        internal static unsafe std.asb._Node** ird(std.asb._Node* _Pnode)
		{
			return (std.asb._Node**)_Pnode;
		}

        /// <summary>
        /// Runs irq on the list first, then frees the head node held at offset 16 and zeroes that
        /// field so no freed address remains in it.
        /// </summary>
        internal static unsafe void irg(std.arq* a)
		{
			irq(a);
			delete(*(int*)((byte*)a + 16));
			*(int*)((byte*)a + 16) = 0;
		}

        internal static unsafe std.arz* irh(std.arz* a, std.arv* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe std.arv* iri(std.arv* a)
		{
			return a;
		}

        [SpecialName]
		internal static unsafe std.arv* iri(std.arv* a, std.arv* b)
		{
			return a;
		}

        internal static unsafe std.arq.art* iqr(std.arq.art* a, std.asb._Node* _Pnode, std.arq* _Plist)
		{
			iqz((std.arq.ars*)a, _Pnode, _Plist);
			return a;
		}

        internal static unsafe std.arq.art* iqt(std.arq.art* a)
		{
			irx((std.arq.ars*)a);
			return a;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool irk(std.arq.ars* a, std.arq.ars* _Right)
		{
			irz(a, _Right);
			return *(int*)((byte*)a + 8) == *(int*)((byte*)_Right + 8);
		}

        /// <summary>
        /// Angles are compared with compare_angle_with_x_axisC2. When q's angle is below p's, the
        /// range from p to q wraps past the positive x axis, so r qualifies if it lies after p or
        /// at or before q. Otherwise r must satisfy both conditions. Example: p (1,1), r (-1,1), q
        /// (-1,-1) lie in quadrants 1, 2 and 3, so the else path returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool irl(CGAL.CommonKernelFunctors.asc* a, CGAL.lf* p, CGAL.lf* q, CGAL.lf* r)
		{
			float* rRep;
			float* pRep = (float*)*(int*)p;
			float* qRep = (float*)*(int*)q;
			// Wrap example: p (-1,-1) in quadrant 3 and q (1,1) in quadrant 1 take this branch,
			// and r (1,-1) in quadrant 4 lies after p, so the result is true.
			if (compare_angle_with_x_axisC2(qRep, qRep + 1, pRep, pRep + 1) == CGAL.Sign.NEGATIVE)
			{
				rRep = (float*)*(int*)r;
				if (compare_angle_with_x_axisC2(pRep, pRep + 1, rRep, rRep + 1) != CGAL.Sign.NEGATIVE && compare_angle_with_x_axisC2(rRep, rRep + 1, qRep, qRep + 1) == CGAL.Sign.POSITIVE)
				{
					return false;
				}
				return true;
			}
			rRep = (float*)*(int*)r;
			if (compare_angle_with_x_axisC2(pRep, pRep + 1, rRep, rRep + 1) != CGAL.Sign.NEGATIVE || compare_angle_with_x_axisC2(rRep, rRep + 1, qRep, qRep + 1) == CGAL.Sign.POSITIVE)
			{
				return false;
			}
			return true;
		}

        internal static unsafe std.aru* irb(std.aru* a)
		{
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = 0;
			return a;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool irm(CGAL.lf* a, CGAL.lf* d)
		{
			float* dRep = (float*)*(int*)d;
			float* aRep = (float*)*(int*)a;
			return compare_angle_with_x_axisC2(aRep, aRep + 1, dRep, dRep + 1) == CGAL.Sign.NEGATIVE;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool irn(CGAL.lf* a, CGAL.lf* d)
		{
			float* dRep = (float*)*(int*)d;
			float* aRep = (float*)*(int*)a;
			return compare_angle_with_x_axisC2(aRep, aRep + 1, dRep, dRep + 1) != CGAL.Sign.POSITIVE;
		}

        internal static unsafe std.asb._Node** iro(std.asb._Node* _Pnode)
		{
			return (std.asb._Node**)((byte*)_Pnode + 4);
		}

        /// <summary>
        /// The node's EstadoInflado value starts at offset 8.
        /// </summary>
        internal static unsafe EstadoInflado* irp(std.asb._Node* _Pnode)
		{
			return (EstadoInflado*)((byte*)_Pnode + 8);
		}

        internal static unsafe std.asa* irs(std.asa* a, std.arv* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        internal static unsafe void irt(std.asd* a, std.asb._Node* _Ptr, uint __unnamed001)
		{
			delete(_Ptr);
		}

        internal static unsafe void irv(std.ase* a, std.asb._Node** _Ptr, std.asb._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe void irw(std.ase* a, std.asb._Node** _Ptr)
		{
		}

        internal static unsafe std.asb._Node* iry(std.arq.ars* a)
		{
			return (std.asb._Node*)*(int*)((byte*)a + 8);
		}

        internal static unsafe CGAL.CartesianKernelFunctors.asf* isa(CGAL.nv* a, CGAL.CartesianKernelFunctors.asf* b)
		{
			return b;
		}

        internal static unsafe uint isb(std.arq* a)
		{
			return 153391689;
		}

        internal static unsafe std.asb* isd(std.asb* a, std.arv* _Al)
		{
			jap((std._Container_base*)a);
			return a;
		}

        /// <summary>
        /// Copy-constructs an EstadoInflado in place. The first 4-byte field is copied directly,
        /// and the std.aps member at offset 4 is copied through ihf. flag becomes true only after
        /// both steps succeed.
        /// </summary>
        internal static unsafe void ise(std.arv* a, EstadoInflado* _Ptr, EstadoInflado* _Val)
		{
			bool flag = false;
			try
			{
				if (_Ptr == null)
				{
					flag = true;
					return;
				}
				*(int*)_Ptr = *(int*)_Val;
				ihf((std.aps*)((byte*)_Ptr + 4), (std.aps*)((byte*)_Val + 4));
				flag = true;
			}
			finally
			{
				// Reached with flag still false only when ihf throws. The target storage is then
				// released before the exception continues outward.
				if (!flag)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

        internal static unsafe void isf(std.asd* a, std.asb._Node* _Ptr)
		{
			ihd((EstadoInflado*)((byte*)_Ptr + 8));
		}

        /// <summary>
        /// Returns the three-way angle comparison of d1 against d2 unchanged.
        /// </summary>
        internal static unsafe CGAL.Sign isg(CGAL.CartesianKernelFunctors.asf* a, CGAL.lf* d1, CGAL.lf* d2)
		{
			float* d2Rep = (float*)*(int*)d2;
			float* d1Rep = (float*)*(int*)d1;
			return compare_angle_with_x_axisC2(d1Rep, d1Rep + 1, d2Rep, d2Rep + 1);
		}

        internal static unsafe uint ish(std.arv* a)
		{
			return 153391689;
		}

        internal static unsafe std.ase* isk(std.ase* a, std.arv* b)
		{
			return a;
		}

        internal static unsafe void ism(std.asb._Node** _Ptr, std.asb._Node** _Val)
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}

        internal static unsafe void isn(std.asb._Node** _Ptr)
		{
		}

        internal static unsafe std.asd* iso(std.asd* a, std.arv* b)
		{
			return a;
		}

        internal static unsafe void isp(EstadoInflado* _Ptr, EstadoInflado* _Val)
		{
			bool flag = false;
			try
			{
				if (_Ptr == null)
				{
					flag = true;
					return;
				}
				*(int*)_Ptr = *(int*)_Val;
				ihf((std.aps*)((byte*)_Ptr + 4), (std.aps*)((byte*)_Val + 4));
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

        internal static unsafe void isq(std.asb._Node* _Ptr)
		{
			ihd((EstadoInflado*)((byte*)_Ptr + 8));
		}

        /// <summary>
        /// Quadrants are numbered 1 to 4 counterclockwise from the positive x axis, and a larger
        /// number means a larger angle. Boundaries follow the &gt;= tests: (1,0) and (0,1) fall in
        /// quadrant 1, (-1,0) in quadrant 2, and (0,-1) in quadrant 4. Example: d1 (1,0) against d2
        /// (0,-1) compares quadrant 1 with quadrant 4 and returns NEGATIVE.
        /// </summary>
        internal static unsafe CGAL.Sign compare_angle_with_x_axisC2(float* dx1, float* dy1, float* dx2, float* dy2)
		{
			int quadrant1;
			int quadrant2;
			if (*dx1 >= 0)
			{
				if (*dy1 >= 0)
				{
					quadrant1 = 1;
				}
				else
				{
					quadrant1 = 4;
				}
			}
			else if (*dy1 >= 0)
			{
				quadrant1 = 2;
			}
			else
			{
				quadrant1 = 3;
			}
			if (*dx2 >= 0)
			{
				if (*dy2 >= 0)
				{
					quadrant2 = 1;
				}
				else
				{
					quadrant2 = 4;
				}
			}
			else if (*dy2 >= 0)
			{
				quadrant2 = 2;
			}
			else
			{
				quadrant2 = 3;
			}
			if (quadrant1 > quadrant2)
			{
				return CGAL.Sign.POSITIVE;
			}
			if (quadrant1 < quadrant2)
			{
				return CGAL.Sign.NEGATIVE;
			}
			// Within the same quadrant, the tie is broken by the negated sign of the determinant.
			return (CGAL.Sign)(-(int)sign_of_determinant(dx1, dy1, dx2, dy2));
		}

        /// <summary>
        /// Assignment form of the ise copy. There is no null check and no cleanup if ihf throws.
        /// </summary>
        [SpecialName]
		internal static unsafe EstadoInflado* ihc(EstadoInflado* a, EstadoInflado* b)
		{
			*(int*)a = *(int*)b;
			ihf((std.aps*)((byte*)a + 4), (std.aps*)((byte*)b + 4));
			return a;
		}

        internal static unsafe void* iss(std.asb._Node* a, uint b)
		{
			ihd((EstadoInflado*)((byte*)a + 8));
			if ((b & 1) != 0)
			{
				delete(a);
			}
			return a;
		}

        internal static unsafe void ist(std.asb._Node* a)
		{
			ihd((EstadoInflado*)((byte*)a + 8));
		}

        /// <summary>
        /// ListOfDirections keeps its element count at offset 20.
        /// </summary>
        internal static unsafe int size(ListOfDirections* a)
		{
			return *(int*)((byte*)a + 20);
		}

        internal static unsafe void clear(ListOfDirections* a)
		{
			cyc((std.ls*)a);
		}

        /// <summary>
        /// When both arguments hold the same coordinate address, the directions are treated as
        /// equal without reading the coordinates. dfj and itj use the same shortcut.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool itf(CGAL.lf* a, CGAL.lf* d)
		{
			float* aRep = (float*)*(int*)a;
			float* dRep = (float*)*(int*)d;
			if (aRep != dRep)
			{
				return equal_directionC2(aRep, aRep + 1, dRep, dRep + 1);
			}
			return true;
		}

        internal static unsafe uint itg(std.ls* a)
		{
			return (uint)*(int*)((byte*)a + 20);
		}

        internal static unsafe _direction* iti(std.ls.lv* a)
		{
			return cww((std.ls.lu*)a);
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool dfj(CGAL.CommonKernelFunctors.qk* a, CGAL.lf* d1, CGAL.lf* d2)
		{
			float* d1Rep = (float*)*(int*)d1;
			float* d2Rep = (float*)*(int*)d2;
			if (d1Rep != d2Rep)
			{
				return equal_directionC2(d1Rep, d1Rep + 1, d2Rep, d2Rep + 1);
			}
			return true;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool itj(CGAL.lg* a, CGAL.lg* d)
		{
			float* aRep = (float*)*(int*)a;
			float* dRep = (float*)*(int*)d;
			if (aRep == dRep)
			{
				return true;
			}
			return equal_directionC2(aRep, aRep + 1, dRep, dRep + 1);
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool itl(std.ls* a)
		{
			return *(int*)((byte*)a + 20) == 0;
		}

        /// <summary>
        /// Lets jbr handle the container bases first, then exchanges the head node pointers at
        /// offset 16 and the counts at offset 20, so no elements are copied.
        /// </summary>
        internal static unsafe void itm(std.ls* a, std.ls* _Right)
		{
			std.nq._Node* _Node;
			jbr((std._Container_base*)a, (std._Container_base*)_Right);
			_Node = (std.nq._Node*)*(int*)((byte*)a + 16);
			*(int*)((byte*)a + 16) = *(int*)((byte*)_Right + 16);
			*(int*)((byte*)_Right + 16) = (int)_Node;
			uint count = (uint)*(int*)((byte*)a + 20);
			*(int*)((byte*)a + 20) = *(int*)((byte*)_Right + 20);
			*(int*)((byte*)_Right + 20) = (int)count;
		}

        /// <summary>
        /// Unlike itf and dfj, this version always reads the coordinates and has no same-address
        /// shortcut.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool itp(CGAL.lg* d1, CGAL.lg* d2)
		{
			float* d2Rep = (float*)*(int*)d2;
			float* d1Rep = (float*)*(int*)d1;
			return equal_directionC2(d1Rep, d1Rep + 1, d2Rep, d2Rep + 1);
		}

        /// <summary>
        /// Returns true regardless of its arguments. ivr does the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool itr(std.aqo* a, std.aqo* b)
		{
			return true;
		}

        /// <summary>
        /// Exchanges the two pointer slots through a temporary. its and itt are the single-field
        /// swaps that itm's steps resemble.
        /// </summary>
        internal static unsafe void its(std.nq._Node** _Left, std.nq._Node** _Right)
		{
			std.nq._Node* _Node = (std.nq._Node*)*(int*)_Left;
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)_Node;
		}

        internal static unsafe void itt(uint* _Left, uint* _Right)
		{
			uint count = (uint)(*((int*)_Left));
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)count;
		}

        /// <summary>
        /// Two directions are equal only when both component signs match and the determinant's sign
        /// is ZERO. Checking the signs first means opposite directions (collinear, with a zero
        /// determinant) are never reported as equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool equal_directionC2(float* dx1, float* dy1, float* dx2, float* dy2)
		{
			CGAL.Sign signDy2;
			CGAL.Sign signDy1;
			CGAL.Sign signDx2;
			CGAL.Sign signDx1;
			if (*dx1 < 0)
			{
				signDx1 = CGAL.Sign.NEGATIVE;
			}
			else if (*dx1 > 0)
			{
				signDx1 = CGAL.Sign.POSITIVE;
			}
			else
			{
				signDx1 = CGAL.Sign.ZERO;
			}
			if (*dx2 < 0)
			{
				signDx2 = CGAL.Sign.NEGATIVE;
			}
			else if (*dx2 > 0)
			{
				signDx2 = CGAL.Sign.POSITIVE;
			}
			else
			{
				signDx2 = CGAL.Sign.ZERO;
			}
			// Different x signs already rule out equality, so the y signs and the determinant are
			// skipped.
			if (signDx1 != signDx2)
			{
				return false;
			}
			if (*dy1 < 0)
			{
				signDy1 = CGAL.Sign.NEGATIVE;
			}
			else if (*dy1 > 0)
			{
				signDy1 = CGAL.Sign.POSITIVE;
			}
			else
			{
				signDy1 = CGAL.Sign.ZERO;
			}
			if (*dy2 < 0)
			{
				signDy2 = CGAL.Sign.NEGATIVE;
			}
			else if (*dy2 > 0)
			{
				signDy2 = CGAL.Sign.POSITIVE;
			}
			else
			{
				signDy2 = CGAL.Sign.ZERO;
			}
			// Example: (1,2) and (2,4) have matching signs and a zero determinant, so they are
			// equal. For (1,2) and (-1,-2) the x signs already differ, so the earlier check
			// returns false.
			if (signDy1 != signDy2 || sign_of_determinant(dx1, dy1, dx2, dy2) != CGAL.Sign.ZERO)
			{
				return false;
			}
			return true;
		}

        internal static unsafe std.bidirectional_iterator_tag* itz(std.bidirectional_iterator_tag* a, std.ls.lv* b)
		{
			return a;
		}

        internal static unsafe std._Container_base* iuf(std.ls.lv* a)
		{
			return null;
		}

        /// <summary>
        /// ListOfPoints is cleared by treating its start as a std.kp list and passing it to cxu.
        /// </summary>
        internal static unsafe void clear(ListOfPoints* a)
		{
			cxu((std.kp*)a);
		}

        /// <summary>
        /// The repe flag is stored as a byte at offset 24.
        /// </summary>
        internal static unsafe void setRepe(ListOfPoints* a, [MarshalAs(UnmanagedType.U1)] bool repe)
		{
			*(bool*)((byte*)a + 24) = repe;
		}

        /// <summary>
        /// The cursor at offset 28 moves forward only while it is below count minus one. Example:
        /// with 3 points, a cursor at 2 stays at 2, so it never passes the last index.
        /// </summary>
        internal static unsafe void next(ListOfPoints* a)
		{
			uint cursor = (uint)*(int*)((byte*)a + 28);
			if (cursor < (uint)(*(int*)((byte*)a + 20) - 1))
			{
				*(int*)((byte*)a + 28) = (int)(cursor + 1);
			}
		}

        /// <summary>
        /// The cursor stops at 0, so calling previous at the start has no effect.
        /// </summary>
        internal static unsafe void previous(ListOfPoints* a)
		{
			int cursor = *(int*)((byte*)a + 28);
			if (cursor > 0)
			{
				*(int*)((byte*)a + 28) = cursor - 1;
			}
		}

        internal static unsafe void reset(ListOfPoints* a)
		{
			*(int*)((byte*)a + 28) = 0;
		}

        internal static unsafe int size(ListOfPoints* a)
		{
			return *(int*)((byte*)a + 20);
		}

        /// <summary>
        /// Reads the int at offset 32, which ivd writes.
        /// </summary>
        internal static unsafe int ivc(ListOfPoints* a)
		{
			return *(int*)((byte*)a + 32);
		}

        internal static unsafe void ivd(ListOfPoints* a, int s)
		{
			*(int*)((byte*)a + 32) = s;
		}

        internal static unsafe uint ivh(std.kp* a)
		{
			return (uint)*(int*)((byte*)a + 20);
		}

        internal static unsafe std.mq* cut(std.mq* a)
		{
			return a;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ivl(std.kp* a)
		{
			return *(int*)((byte*)a + 20) == 0;
		}

        /// <summary>
        /// Same swap as itm, applied to the std.kp list layout: the head pointer at 16 and the
        /// count at 20 are exchanged.
        /// </summary>
        internal static unsafe void ivm(std.kp* a, std.kp* _Right)
		{
			std.np._Node* _Node;
			jbr((std._Container_base*)a, (std._Container_base*)_Right);
			_Node = (std.np._Node*)*(int*)((byte*)a + 16);
			*(int*)((byte*)a + 16) = *(int*)((byte*)_Right + 16);
			*(int*)((byte*)_Right + 16) = (int)_Node;
			uint count = (uint)*(int*)((byte*)a + 20);
			*(int*)((byte*)a + 20) = *(int*)((byte*)_Right + 20);
			*(int*)((byte*)_Right + 20) = (int)count;
		}

        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ivr(std.mq* a, std.mq* b)
		{
			return true;
		}

        internal static unsafe void ivs(std.np._Node** _Left, std.np._Node** _Right)
		{
			std.np._Node* _Node = (std.np._Node*)*(int*)_Left;
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)_Node;
		}

        internal static unsafe CGAL.CartesianKernelFunctors.ash* ivv(CGAL.nv* a, CGAL.CartesianKernelFunctors.ash* b)
		{
			return b;
		}

        /// <summary>
        /// Passes y before x for both points, so the arguments to compare_xyC2 are in swapped axis
        /// order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ivw(CGAL.CartesianKernelFunctors.ash* a, CGAL.ku* p, CGAL.ku* q)
		{
			float* qRep = (float*)*(int*)q;
			float* pRep = (float*)*(int*)p;
			return compare_xyC2(pRep + 1, pRep, qRep + 1, qRep) == CGAL.Sign.NEGATIVE;
		}

        internal static unsafe std.bidirectional_iterator_tag* ivz(std.bidirectional_iterator_tag* a, std.kp.kr* b)
		{
			return a;
		}

        internal static unsafe std._Container_base* iwf(std.kp.kr* a)
		{
			return null;
		}

        /// <summary>
        /// Passes 0 as the second argument to iwr and returns its result.
        /// </summary>
        internal static unsafe sbyte* iwp(boost.exception* a)
		{
			return iwr(a, 0);
		}

        /// <summary>
        /// Empty. This type has nothing to release.
        /// </summary>
        internal static unsafe void iws(boost.exception_detail.bad_alloc_impl* a)
		{
		}

        internal static unsafe void iwt(boost.exception_detail.bad_alloc_impl* a)
		{
		}
	}
}
