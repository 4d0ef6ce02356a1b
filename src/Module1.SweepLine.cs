/*
 * Provides small accessors and helpers over raw memory, where each object is reached only through
 * a pointer and read or written as 32-bit words at fixed byte offsets. Stored pointers are kept as
 * 32-bit ints and cast back, so the layouts assume 4-byte addresses. Most handle comparisons look
 * only at the first word, so two handles are equal exactly when they hold the same address.
 * Teardown helpers call their cleanup routine first and then free memory, and the vector-style
 * resets zero their begin, end and capacity words afterwards so later size queries see an empty
 * container. The bucket lookup in jky writes the search hash into a sentinel slot before walking a
 * chain, which is how that loop ends when nothing matches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Library_CYLARIA;
internal partial class Module1
{
    /// <summary>
    /// Compares two iterators by their first 32-bit word only, so the result is true exactly when
    /// both hold the same address; the U1 attribute marshals the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fpy(CGAL.yq.iterator* a, CGAL.yq.iterator* iter)
    {
        return (byte)(*(int*)a == *(int*)(IntPtr)iter ? 1 : 0) != 0;
    }

    /// <summary>
    /// The negation of fpy: returns false when the first words match and true otherwise; for
    /// example, two iterators that both hold 0 compare as not different.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fpz(CGAL.yq.iterator* a, CGAL.yq.iterator* iter)
    {
        int result;
        if (*(int*)a == *(int*)(IntPtr)iter)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The container and size arguments are ignored; only the node memory is released.
    /// </summary>
    internal static unsafe void fqd(std.aiy* a, CGAL.agw* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reads the 32-bit word at offset 92 and reinterprets it as a pointer, with no null check, so
    /// a zero field yields null.
    /// </summary>
    internal static unsafe CGAL.ags* fqg(CGAL.ags* a)
    {
        return (CGAL.ags*)((CGAL.ags*)(*(int*)((IntPtr)a + 92)));
    }

    /// <summary>
    /// Passes the sub-object at offset 16 to fol and returns the Color it reports; fqs and fzp use
    /// the same offset 16.
    /// </summary>
    internal static unsafe CGAL.aba.Color fqh(CGAL.ags* a)
    {
        return fol((CGAL.aba*)((CGAL.ags*)((byte*)a + 16)));
    }

    /// <summary>
    /// fqk and fql read the same word at offset 96 and give identical results.
    /// </summary>
    internal static unsafe CGAL.xz.Halfedge* fqk(CGAL.ags* a)
    {
        return (CGAL.xz.Halfedge*)((CGAL.xz.Halfedge*)(*(int*)((IntPtr)a + 96)));
    }

    internal static unsafe CGAL.xz.Halfedge* fql(CGAL.ags* a)
    {
        return (CGAL.xz.Halfedge*)((CGAL.xz.Halfedge*)(*(int*)((IntPtr)a + 96)));
    }

    /// <summary>
    /// Passes the same address to ent, which treats it as a _Segment_cached_2; this relies on that
    /// layout starting at offset 0 of an aix.
    /// </summary>
    internal static unsafe void fqm(CGAL.aix* a)
    {
        ent((CGAL.acs._Segment_cached_2*)a);
    }

    internal static unsafe CGAL.afx.My_X_monotone_curve_2* fqn(CGAL.aix* a)
    {
        return (CGAL.afx.My_X_monotone_curve_2*)a;
    }

    /// <summary>
    /// Forwards to fte with this object viewed as a curve, so the copy goes into its leading curve
    /// part.
    /// </summary>
    internal static unsafe void fqo(CGAL.aix* a, CGAL.afx.My_X_monotone_curve_2* cv)
    {
        fte((CGAL.afx.My_X_monotone_curve_2*)a, cv);
    }

    /// <summary>
    /// Reads the pointer stored at offset 44.
    /// </summary>
    internal static unsafe CGAL.aja* fqp(CGAL.aix* a)
    {
        return (CGAL.aja*)((CGAL.aja*)(*(int*)((IntPtr)a + 44)));
    }

    /// <summary>
    /// Returns the address of the member at offset 16 without reading memory, so the result is
    /// non-null whenever a is.
    /// </summary>
    internal static unsafe CGAL.aba* fqs(CGAL.afx.My_X_monotone_curve_2* a)
    {
        return (CGAL.aba*)((CGAL.aba*)((byte*)a + 16));
    }

    /// <summary>
    /// Releases up to two blocks through jaf, the word at offset 48 first and the word at offset 28
    /// second.
    /// </summary>
    internal static unsafe void fqw(CGAL.CGALi.ajd* a)
    {
        // The checked nint addition throws OverflowException if a + 48 overflows; otherwise it
        // just forms that address.
        uint j = (uint)(*(int*)(IntPtr)checked(unchecked((long)checked((nint)a + 48))));
        // A zero word at offset 48 is skipped, so only a set field is released.
        if (j != 0)
        {
            jaf(j);
        }

        // The word at offset 28 gets no zero test and is always passed to jaf.
        jaf(*(int*)((IntPtr)a + 28));
    }

    /// <summary>
    /// Same release order as fqw, but the offsets are 60 (zero test) and then 40 (always released).
    /// </summary>
    internal static unsafe void fqz(CGAL.CGALi.aje* a)
    {
        uint j = (uint)(*(int*)(IntPtr)checked(unchecked((long)checked((nint)a + 60))));
        if (j != 0)
        {
            jaf(j);
        }

        jaf(*(int*)((IntPtr)a + 40));
    }

    /// <summary>
    /// Dereferencing the field at offset 32 copies that struct by value before gaa receives it
    /// together with n.
    /// </summary>
    internal static unsafe void frf(CGAL.agz* a, uint n)
    {
        gaa(a, n, *(CGAL.ys*)((IntPtr)a + 32));
    }

    /// <summary>
    /// Treats the node's first word as a link slot and returns its address; gah, fwa and fyk return
    /// the slot at offset 4, and fwb the one at offset 8.
    /// </summary>
    internal static unsafe std.ain._Node** frh(std.ain._Node* _Pnode)
    {
        return (std.ain._Node**)_Pnode;
    }

    /// <summary>
    /// Runs gai first while the pointer at offset 16 is still set, then frees that block and zeroes
    /// the field. Because of the zeroing, a second call deletes a zero value rather than the same
    /// block again.
    /// </summary>
    internal static unsafe void frk(std.afy* a)
    {
        gai(a);
        delete(*(int*)((IntPtr)a + 16));
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 16))) = 0;
    }

    /// <summary>
    /// The allocator argument is not used; only the container base is set up through jap, and the
    /// same pointer is returned for chaining.
    /// </summary>
    internal static unsafe std.aid* frl(std.aid* a, std.ahz* _Al)
    {
        jap((std._Container_base*)a);
        return a;
    }

    internal static unsafe std.ahz* frm(std.ahz* a)
    {
        return (std.ahz*)a;
    }

    /// <summary>
    /// This operator overload ignores b and returns a unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ahz* frm(std.ahz* a, std.ahz* b)
    {
        return (std.ahz*)a;
    }

    /// <summary>
    /// Delegates to fdc with the same address viewed as afz, passing the node and owning list, then
    /// returns the object.
    /// </summary>
    internal static unsafe std.afy.aga* fcv(std.afy.aga* a, std.ain._Node* _Pnode, std.afy* _Plist)
    {
        fdc((std.afy.afz*)a, _Pnode, _Plist);
        return (std.afy.aga*)a;
    }

    /// <summary>
    /// Stores the base pointer as the object's first word, so later calls reach base through that
    /// word.
    /// </summary>
    internal static unsafe CGAL.aeu.Boundary_in_x_2* fro(CGAL.aeu.Boundary_in_x_2* a, CGAL.acr* @base)
    {
        *(int*)a = (int)@base;
        return (CGAL.aeu.Boundary_in_x_2*)((CGAL.aeu.Boundary_in_x_2*)a);
    }

    /// <summary>
    /// Returns NO_BOUNDARY whatever the curve, curve end or tag; frr does the same for y.
    /// </summary>
    internal static unsafe CGAL.Boundary_type frp(CGAL.aeu.Boundary_in_x_2* a, CGAL.acz* b, CGAL.Curve_end c, CGAL.xb d)
    {
        return CGAL.Boundary_type.NO_BOUNDARY;
    }

    internal static unsafe CGAL.aeu.Boundary_in_y_2* frq(CGAL.aeu.Boundary_in_y_2* a, CGAL.acr* @base)
    {
        *(int*)a = (int)@base;
        return (CGAL.aeu.Boundary_in_y_2*)((CGAL.aeu.Boundary_in_y_2*)a);
    }

    internal static unsafe CGAL.Boundary_type frr(CGAL.aeu.Boundary_in_y_2* a, CGAL.acz* b, CGAL.Curve_end c, CGAL.xb d)
    {
        return CGAL.Boundary_type.NO_BOUNDARY;
    }

    /// <summary>
    /// Reinterprets the object as aie and returns the Object pointer that gar yields.
    /// </summary>
    internal static unsafe CGAL.Object* frs(std.aha* a)
    {
        return (CGAL.Object*)gar((std.aie*)((std.aha*)a));
    }

    /// <summary>
    /// Runs gcx on the member at offset 8 and returns the outer object; fwu runs gcx on offset 0
    /// instead.
    /// </summary>
    internal static unsafe std.ahb* frv(std.ahb* a)
    {
        gcx((std.afu.afv*)((std.ahb*)((byte*)a + 8)));
        return (std.ahb*)a;
    }

    /// <summary>
    /// Zeroes the single handle word, so the handle equals any other handle that holds 0.
    /// </summary>
    internal static unsafe CGAL.CGALi.yw* frw(CGAL.CGALi.yw* a)
    {
        *(int*)a = 0;
        return (CGAL.CGALi.yw*)((CGAL.CGALi.yw*)a);
    }

    /// <summary>
    /// Returns true when the two handles hold different addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool frx(CGAL.CGALi.yw* a, CGAL.CGALi.yw* x)
    {
        int result;
        if (*(int*)a == *(int*)x)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Dereferences the handle's word as an aio pointer; fsa then reads the word at offset 8 of
    /// that object.
    /// </summary>
    internal static unsafe CGAL.aio* fry(CGAL.CGALi.yw* a)
    {
        return (CGAL.aio*)((CGAL.aio*)(*(int*)a));
    }

    internal static unsafe CGAL.adv* fsa(CGAL.aio* a)
    {
        return (CGAL.adv*)((CGAL.adv*)(*(int*)((IntPtr)a + 8)));
    }

    /// <summary>
    /// fsb, fsc and fsd repeat the frw, frx and fry pattern for yx handles that point to aip
    /// objects.
    /// </summary>
    internal static unsafe CGAL.CGALi.yx* fsb(CGAL.CGALi.yx* a)
    {
        *(int*)a = 0;
        return (CGAL.CGALi.yx*)((CGAL.CGALi.yx*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fsc(CGAL.CGALi.yx* a, CGAL.CGALi.yx* x)
    {
        int result;
        if (*(int*)a == *(int*)x)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    internal static unsafe CGAL.aip* fsd(CGAL.CGALi.yx* a)
    {
        return (CGAL.aip*)((CGAL.aip*)(*(int*)a));
    }

    /// <summary>
    /// Gets the stored element pointer through gaz on the aho view of this iterator.
    /// </summary>
    internal static unsafe CGAL.ags** fsi(std.ahn.ahq* a)
    {
        return gaz((std.ahn.aho*)((std.ahn.ahq*)a));
    }

    /// <summary>
    /// Advances the iterator in place through gba and returns the same pointer, as a prefix
    /// increment does.
    /// </summary>
    internal static unsafe std.ahn.ahq* fsj(std.ahn.ahq* a)
    {
        gba((std.ahn.aho*)((std.ahn.ahq*)a));
        return (std.ahn.ahq*)a;
    }

    /// <summary>
    /// Calls gfw on both iterators before comparing them, then returns true when their words at
    /// offset 8 differ. For example, both holding 0x100 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fsk(std.ahn.aho* a, std.ahn.aho* _Right)
    {
        gfw(a, _Right);
        return (byte)((byte)(*(int*)((IntPtr)a + 8) == *(int*)(IntPtr)checked(unchecked((long)checked((nint)_Right + 8))) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// fsq, fsr and fss mirror fsi, fsj and fsk for the ahu iterator family, using gbi, gbj and
    /// ggf.
    /// </summary>
    internal static unsafe CGAL.aix** fsq(std.ahu.ahx* a)
    {
        return gbi((std.ahu.ahv*)((std.ahu.ahx*)a));
    }

    internal static unsafe std.ahu.ahx* fsr(std.ahu.ahx* a)
    {
        gbj((std.ahu.ahv*)((std.ahu.ahx*)a));
        return (std.ahu.ahx*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fss(std.ahu.ahv* a, std.ahu.ahv* _Right)
    {
        ggf(a, _Right);
        return (byte)((byte)(*(int*)((IntPtr)a + 8) == *(int*)(IntPtr)checked(unchecked((long)checked((nint)_Right + 8))) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// fst clears the iterator to 0 and fsu tests two iterators for different first words.
    /// </summary>
    internal static unsafe CGAL.aji.iterator* fst(CGAL.aji.iterator* a)
    {
        *(int*)a = 0;
        return (CGAL.aji.iterator*)((CGAL.aji.iterator*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fsu(CGAL.aji.iterator* a, CGAL.aji.iterator* iter)
    {
        int result;
        if (*(int*)a == *(int*)(IntPtr)iter)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Passes the container base to jaq; fsx, ftd, fti, ftl, ftm, fto, fts, ftx, ftz, fub and fug
    /// all differ only in the container type they accept.
    /// </summary>
    internal static unsafe void fsx(std.ajj* a)
    {
        jaq((std._Container_base*)a);
    }

    /// <summary>
    /// An assignment overload: fnf copies b into a through their afv views, and a is returned so
    /// assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe std.afu.afw* fgh(std.afu.afw* a, std.afu.afw* b)
    {
        fnf((std.afu.afv*)((std.afu.afw*)a), (std.afu.afv*)((std.afu.afw*)b));
        return (std.afu.afw*)a;
    }

    /// <summary>
    /// Runs the cleanup ftp first and frees the memory only when bit 0 of b is set. With b = 1 the
    /// object is cleaned and freed; with b = 0 it is only cleaned. The returned pointer equals a in
    /// both cases, so after freeing it must not be dereferenced.
    /// </summary>
    internal static unsafe void* fsy(CGAL.aio* a, uint b)
    {
        ftp(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    /// <summary>
    /// Same flag rule as fsy, with ftq as the cleanup for aip objects.
    /// </summary>
    internal static unsafe void* fsz(CGAL.aip* a, uint b)
    {
        ftq(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return (void*)a;
    }

    /// <summary>
    /// Zeroes both words of the 8-byte object.
    /// </summary>
    internal static unsafe std.agd* fta(std.agd* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        return (std.agd*)((std.agd*)a);
    }

    /// <summary>
    /// An assignment overload: copies the one-byte field at offset 0, then assigns the iterator at
    /// offset 4 through fkc.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ahs* ftc(std.ahs* a, std.ahs* b)
    {
        *(sbyte*)a = *(sbyte*)b;
        fkc((std.ahn.aho*)((byte*)a + 4), (std.ahn.aho*)((byte*)b + 4));
        return (std.ahs*)a;
    }

    internal static unsafe void ftd(std.ajo* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void fti(std.ajq* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void ftl(std.ajs* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void ftm(std.ajx* a)
    {
        jaq((std._Container_base*)a);
    }

    /// <summary>
    /// An assignment overload that forwards to fty on the aie views and returns a.
    /// </summary>
    [SpecialName]
    internal static unsafe std.aha* ftn(std.aha* a, std.aha* b)
    {
        fty((std.aie*)((std.aha*)a), (std.aie*)((std.aha*)b));
        return (std.aha*)a;
    }

    internal static unsafe void fto(std.ajy* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void fts(std.ajz* a)
    {
        jaq((std._Container_base*)a);
    }

    /// <summary>
    /// An assignment overload that forwards to fuc on the ahv views and returns a.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ahu.ahx* ftt(std.ahu.ahx* a, std.ahu.ahx* b)
    {
        fuc((std.ahu.ahv*)((std.ahu.ahx*)a), (std.ahu.ahv*)((std.ahu.ahx*)b));
        return (std.ahu.ahx*)a;
    }

    internal static unsafe void ftx(std.akb* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void ftz(std.akc* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void fub(std.ake* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe void fug(std.akg* a)
    {
        jaq((std._Container_base*)a);
    }

    internal static unsafe std.akc._Node** ful(std.akc._Node* _Pnode)
    {
        return (std.akc._Node**)_Pnode;
    }

    internal static unsafe std.akc._Node** fum(std.akc._Node* _Pnode)
    {
        return (std.akc._Node**)(IntPtr)checked(unchecked((long)checked((nint)_Pnode + 4)));
    }

    /// <summary>
    /// Reports empty when the word at offset 20 is 0; for example, a value of 3 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fup(std.ahk* a)
    {
        return (byte)(*(int*)((IntPtr)a + 20) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same order as frk: fkz runs before the block at offset 16 is freed and that field is zeroed.
    /// </summary>
    internal static unsafe void fur(std.ahk* a)
    {
        fkz(a);
        delete(*(int*)((IntPtr)a + 16));
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 16))) = 0;
    }

    /// <summary>
    /// Frees the node; the count argument is ignored. The matching fuu has an empty body.
    /// </summary>
    internal static unsafe void fut(std.aki* a, std.akc._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void fuu(std.aki* a, std.akc._Node* _Ptr)
    {
    }

    /// <summary>
    /// Returns the caller-supplied b unchanged and ignores a.
    /// </summary>
    internal static unsafe CGAL.acs.Compare_y_at_x_2* fuv(CGAL.acs* a, CGAL.acs.Compare_y_at_x_2* b)
    {
        return (CGAL.acs.Compare_y_at_x_2*)((CGAL.acs.Compare_y_at_x_2*)b);
    }

    /// <summary>
    /// Copies the word at offset 4 of a into the handle b and returns b; flq does the same for yf
    /// handles.
    /// </summary>
    internal static unsafe CGAL.CGALi.yu* fln(CGAL.aer* a, CGAL.CGALi.yu* b)
    {
        *(int*)b = *(int*)(IntPtr)checked(unchecked((long)checked((nint)a + 4)));
        return (CGAL.CGALi.yu*)((CGAL.CGALi.yu*)b);
    }

    internal static unsafe std.akj* fvb(std.akj* a)
    {
        return (std.akj*)((std.akj*)a);
    }

    /// <summary>
    /// fvc, fvi, fvn, fvs and fvy each free only _Ptr, ignoring the allocator and count arguments.
    /// </summary>
    internal static unsafe void fvc(std.akj* a, CGAL.adz* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe CGAL.CGALi.yf* flq(CGAL.aes* a, CGAL.CGALi.yf* b)
    {
        *(int*)b = *(int*)(IntPtr)checked(unchecked((long)checked((nint)a + 4)));
        return (CGAL.CGALi.yf*)((CGAL.CGALi.yf*)b);
    }

    internal static unsafe std.akk* fvh(std.akk* a)
    {
        return (std.akk*)((std.akk*)a);
    }

    internal static unsafe void fvi(std.akk* a, CGAL.agm* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe std.akl* fvm(std.akl* a)
    {
        return (std.akl*)((std.akl*)a);
    }

    internal static unsafe void fvn(std.akl* a, CGAL.adv* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Cleans p with ftp and then frees it; the argument a is not used.
    /// </summary>
    internal static unsafe void fvo(CGAL.air* a, CGAL.aio* p)
    {
        ftp(p);
        delete(p);
    }

    internal static unsafe std.akm* fvr(std.akm* a)
    {
        return (std.akm*)((std.akm*)a);
    }

    internal static unsafe void fvs(std.akm* a, CGAL.aio* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Cleans p with ftq and then frees it; the argument a is not used.
    /// </summary>
    internal static unsafe void fvt(CGAL.ais* a, CGAL.aip* p)
    {
        ftq(p);
        delete(p);
    }

    /// <summary>
    /// Returns the word at offset 8 reinterpreted as unsigned.
    /// </summary>
    internal static unsafe uint fvv(CGAL.ais* a)
    {
        return (uint)(*(int*)((IntPtr)a + 8));
    }

    internal static unsafe std.akn* fvx(std.akn* a)
    {
        return (std.akn*)((std.akn*)a);
    }

    internal static unsafe void fvy(std.akn* a, CGAL.aip* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Masks with -2 to clear bit 0 of the word at offset 4 before using it as a pointer, so that
    /// bit never reaches the address. For example, 0x1001 becomes 0x1000.
    /// </summary>
    internal static unsafe CGAL.adz* fvz(CGAL.adv* a)
    {
        return (CGAL.adz*)((CGAL.adz*)(*(int*)((IntPtr)a + 4) & -2));
    }

    internal static unsafe std.aij._Node** fwa(std.aij._Node* _Pnode)
    {
        return (std.aij._Node**)(IntPtr)checked(unchecked((long)checked((nint)_Pnode + 4)));
    }

    internal static unsafe CGAL.ago** fwb(std.aij._Node* _Pnode)
    {
        return (CGAL.ago**)(IntPtr)checked(unchecked((long)checked((nint)_Pnode + 8)));
    }

    internal static unsafe std.aif* fwe(std.aif* a, std.ahc* _Al)
    {
        jap((std._Container_base*)a);
        return (std.aif*)((std.aif*)a);
    }

    internal static unsafe void fwf(std.ako* a, std.aij._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Writes the node pointer into the slot only when the slot exists; a null slot makes the call
    /// do nothing. The matching fwi has an empty body.
    /// </summary>
    internal static unsafe void fwh(std.akp* a, std.aij._Node** _Ptr, std.aij._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static unsafe void fwi(std.akp* a, std.aij._Node** _Ptr)
    {
    }

    /// <summary>
    /// The overloads taking a yn and a zb set the byte at offset 1 to 1; the overload taking two zb
    /// leaves it unchanged.
    /// </summary>
    internal static unsafe void fml(CGAL.acw* a, CGAL.yn b, CGAL.zb c, CGAL.yj d)
    {
        *(sbyte*)((IntPtr)a + 1) = unchecked((sbyte)1);
    }

    internal static unsafe void fml(CGAL.acw* a, CGAL.zb b, CGAL.yn c, CGAL.yj d)
    {
        *(sbyte*)((IntPtr)a + 1) = unchecked((sbyte)1);
    }

    internal static unsafe void fml(CGAL.acw* a, CGAL.zb b, CGAL.zb c, CGAL.yj d)
    {
    }

    /// <summary>
    /// Only this fwj overload, with two zb arguments, sets the byte at offset 1; the two overloads
    /// that take an xw do nothing.
    /// </summary>
    internal static unsafe void fwj(CGAL.acw* a, CGAL.zb b, CGAL.zb c, CGAL.xx d)
    {
        *(sbyte*)((IntPtr)a + 1) = unchecked((sbyte)1);
    }

    internal static unsafe void fwj(CGAL.acw* a, CGAL.zb b, CGAL.xw c, CGAL.xx d)
    {
    }

    internal static unsafe void fwj(CGAL.acw* a, CGAL.xw b, CGAL.zb c, CGAL.xx d)
    {
    }

    /// <summary>
    /// Returns true when both handles hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fwk(CGAL.CGALi.wt* a, CGAL.CGALi.wt* x)
    {
        return (byte)(*(int*)a == *(int*)x ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the signed byte at offset 4 and returns true only for 0 or 1. Any other value, such as
    /// 2 or -1, gives false. fzb, fze and fzy apply the same test to other node types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fwl(CGAL.yi.Node* a)
    {
        int result;
        sbyte color = *(sbyte*)((IntPtr)a + 4);
        switch (color)
        {
            case 1:
            case 0:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Copies the point into the ma part at offset 0 through cqf, then stores the attribute as an
    /// int at offset 52.
    /// </summary>
    internal static unsafe void fwm(CGAL.ade* a, CGAL.ku* point, CGAL.ade.Attribute type)
    {
        cqf((CGAL.ma*)a, (CGAL.ma*)point);
        *(int*)((IntPtr)a + 52) = (int)type;
    }

    /// <summary>
    /// Builds a copy of _Val in the memory at _Ptr. A null _Ptr returns at once without
    /// constructing anything.
    /// </summary>
    internal static unsafe void fwo(std.adw* a, CGAL.ade* _Ptr, CGAL.ade* _Val)
    {
        if (_Ptr == null)
        {
            return;
        }

        // constructed becomes true only after euc returns normally. If euc throws, the finally
        // block frees _Ptr with delete(_Ptr, _Ptr) and the exception keeps propagating.
        bool constructed = false;
        try
        {
            euc(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Two pairs are equal only when both their first and second words match; for example, (3, 5)
    /// and (3, 6) are not equal. The argument a is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fwp(CGAL.wv* a, CGAL.afh* pair1, CGAL.afh* pair2)
    {
        int result;
        if (*(int*)pair1 == *(int*)pair2 && *(int*)(IntPtr)checked(unchecked((long)checked((nint)pair1 + 4))) == *(int*)(IntPtr)checked(unchecked((long)checked((nint)pair2 + 4))))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Reads offset 4 without the low-bit mask that fvz applies to offset 4 of an adv.
    /// </summary>
    internal static unsafe CGAL.adz* jko(CGAL.adz* a)
    {
        return (CGAL.adz*)((CGAL.adz*)(*(int*)((IntPtr)a + 4)));
    }

    /// <summary>
    /// fwq reads offset 8; fwr and jlc read the same word at offset 12.
    /// </summary>
    internal static unsafe CGAL.adz* fwq(CGAL.adz* a)
    {
        return (CGAL.adz*)((CGAL.adz*)(*(int*)((IntPtr)a + 8)));
    }

    internal static unsafe CGAL.adz* fwr(CGAL.adz* a)
    {
        return (CGAL.adz*)((CGAL.adz*)(*(int*)((IntPtr)a + 12)));
    }

    internal static unsafe CGAL.adz* jlc(CGAL.adz* a)
    {
        return (CGAL.adz*)((CGAL.adz*)(*(int*)((IntPtr)a + 12)));
    }

    /// <summary>
    /// fws and jld both clear bit 0 of the word at offset 16 before returning it as a pointer, as
    /// fvz does.
    /// </summary>
    internal static unsafe CGAL.agm* fws(CGAL.adz* a)
    {
        return (CGAL.agm*)((CGAL.agm*)(*(int*)((IntPtr)a + 16) & -2));
    }

    internal static unsafe CGAL.agm* jld(CGAL.adz* a)
    {
        return (CGAL.agm*)((CGAL.agm*)(*(int*)((IntPtr)a + 16) & -2));
    }

    /// <summary>
    /// Stores x as the handle's only word and returns the handle.
    /// </summary>
    internal static unsafe CGAL.CGALi.yv* ffu(CGAL.CGALi.yv* a, CGAL.agm* x)
    {
        *(int*)a = (int)x;
        return (CGAL.CGALi.yv*)((CGAL.CGALi.yv*)a);
    }

    internal static unsafe std.afu.afw* fwu(std.afu.afw* a)
    {
        gcx((std.afu.afv*)((std.afu.afw*)a));
        return (std.afu.afw*)a;
    }

    /// <summary>
    /// fno stores the adv pointer and fwy reads it back; together they give a set and get on the
    /// same word.
    /// </summary>
    internal static unsafe CGAL.CGALi.za* fno(CGAL.CGALi.za* a, CGAL.adv* x)
    {
        *(int*)a = (int)x;
        return (CGAL.CGALi.za*)((CGAL.CGALi.za*)a);
    }

    internal static unsafe CGAL.adv* fwy(CGAL.CGALi.za* a)
    {
        return (CGAL.adv*)((CGAL.adv*)(*(int*)a));
    }

    /// <summary>
    /// Returns the handle's first word as a Halfedge pointer.
    /// </summary>
    internal static unsafe CGAL.xz.Halfedge* fwz(CGAL.zb* a)
    {
        return (CGAL.xz.Halfedge*)((CGAL.xz.Halfedge*)(*(int*)a));
    }

    /// <summary>
    /// The one-argument overload makes a null handle; the two-argument overload stores x.
    /// </summary>
    internal static unsafe CGAL.CGALi.yu* fxa(CGAL.CGALi.yu* a)
    {
        *(int*)a = 0;
        return (CGAL.CGALi.yu*)((CGAL.CGALi.yu*)a);
    }

    internal static unsafe CGAL.CGALi.yu* fxa(CGAL.CGALi.yu* a, CGAL.adz* x)
    {
        *(int*)a = (int)x;
        return (CGAL.CGALi.yu*)((CGAL.CGALi.yu*)a);
    }

    /// <summary>
    /// Returns true when both handles hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fxb(CGAL.CGALi.yu* a, CGAL.CGALi.yu* x)
    {
        return (byte)(*(int*)a == *(int*)x ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns b unchanged and ignores a.
    /// </summary>
    internal static unsafe CGAL.xz._Is_valid_halfedge* fxe(CGAL.xx* a, CGAL.xz._Is_valid_halfedge* b)
    {
        return (CGAL.xz._Is_valid_halfedge*)((CGAL.xz._Is_valid_halfedge*)b);
    }

    /// <summary>
    /// fxf tests for the same address and fxg for different addresses; fxh reads that address back
    /// as a Halfedge.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fxf(CGAL.xx* a, CGAL.xx* it)
    {
        return (byte)(*(int*)a == *(int*)it ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fxg(CGAL.xx* a, CGAL.xx* it)
    {
        return (byte)((byte)(*(int*)a == *(int*)it ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe CGAL.xz.Halfedge* fxh(CGAL.xx* a)
    {
        return (CGAL.xz.Halfedge*)((CGAL.xz.Halfedge*)(*(int*)a));
    }

    /// <summary>
    /// fnw stores x and fxi returns true when two yf handles hold different addresses.
    /// </summary>
    internal static unsafe CGAL.CGALi.yf* fnw(CGAL.CGALi.yf* a, CGAL.agm* x)
    {
        *(int*)a = (int)x;
        return (CGAL.CGALi.yf*)((CGAL.CGALi.yf*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fxi(CGAL.CGALi.yf* a, CGAL.CGALi.yf* x)
    {
        int result;
        if (*(int*)a == *(int*)x)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Zeroes both words of the 8-byte handle.
    /// </summary>
    internal static unsafe CGAL.yj* fxj(CGAL.yj* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        return (CGAL.yj*)((CGAL.yj*)a);
    }

    /// <summary>
    /// fxm returns b unchanged, fxn reads the first word as a Vertex, and fxo tests for different
    /// addresses.
    /// </summary>
    internal static unsafe CGAL.xz._Is_valid_vertex* fxm(CGAL.yj* a, CGAL.xz._Is_valid_vertex* b)
    {
        return (CGAL.xz._Is_valid_vertex*)((CGAL.xz._Is_valid_vertex*)b);
    }

    internal static unsafe CGAL.xz.Vertex* fxn(CGAL.yj* a)
    {
        return (CGAL.xz.Vertex*)((CGAL.xz.Vertex*)(*(int*)a));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fxo(CGAL.yj* a, CGAL.yj* it)
    {
        return (byte)((byte)(*(int*)a == *(int*)it ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Zeroes both words; fxr then compares only the first word of two such handles.
    /// </summary>
    internal static unsafe CGAL.aiu* fxq(CGAL.aiu* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        return (CGAL.aiu*)((CGAL.aiu*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fxr(CGAL.aiu* a, CGAL.aiu* it)
    {
        return (byte)(*(int*)a == *(int*)it ? 1 : 0) != 0;
    }

    /// <summary>
    /// fxv and fxw read and write the same pointer word at offset 4.
    /// </summary>
    internal static unsafe CGAL.agv* fxv(CGAL.ym* a)
    {
        return (CGAL.agv*)((CGAL.agv*)(*(int*)((IntPtr)a + 4)));
    }

    internal static unsafe void fxw(CGAL.ym* a, void* sl)
    {
        *(int*)((IntPtr)a + 4) = (int)sl;
    }

    /// <summary>
    /// Stores the address a + 156, not a value read from there, into b. The iterator therefore
    /// refers to a member embedded in a, and fpy treats it as equal only to iterators holding that
    /// same address.
    /// </summary>
    internal static unsafe CGAL.yq.iterator* fxy(CGAL.agv* a, CGAL.yq.iterator* b)
    {
        *(int*)b = (int)((IntPtr)a + 156);
        return (CGAL.yq.iterator*)((CGAL.yq.iterator*)b);
    }

    /// <summary>
    /// Reads the pointer stored at offset 12.
    /// </summary>
    internal static unsafe CGAL.agw* fxz(CGAL.agv* a)
    {
        return (CGAL.agw*)((CGAL.agw*)(*(int*)((IntPtr)a + 12)));
    }

    /// <summary>
    /// Stores t as the handle's only word and returns the handle.
    /// </summary>
    internal static unsafe CGAL.akq* fya(CGAL.akq* a, CGAL.akr* t)
    {
        *(int*)a = (int)t;
        return (CGAL.akq*)((CGAL.akq*)a);
    }

    /// <summary>
    /// Adds one to the counter at offset 104 with a plain int increment.
    /// </summary>
    internal static unsafe void fyc(CGAL.agw* a)
    {
        *(int*)((IntPtr)a + 104) = *(int*)((IntPtr)a + 104) + 1;
    }

    /// <summary>
    /// Returns bit 7 of the word at offset 60; &gt;&gt;&gt; shifts without sign extension. For
    /// example, 0x80 gives true and 0x7F gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fyg(CGAL.aiv* a)
    {
        return (byte)(*(int*)((IntPtr)a + 60) >>> 7 & 1) != 0;
    }

    internal static unsafe std.ake._Node** fyj(std.ake._Node* _Pnode)
    {
        return (std.ake._Node**)_Pnode;
    }

    internal static unsafe std.ake._Node** fyk(std.ake._Node* _Pnode)
    {
        return (std.ake._Node**)(IntPtr)checked(unchecked((long)checked((nint)_Pnode + 4)));
    }

    /// <summary>
    /// Reports empty when the word at offset 20 is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fyl(std.ahn* a)
    {
        return (byte)(*(int*)((IntPtr)a + 20) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same order as frk: fps runs before the block at offset 16 is freed and that field is zeroed.
    /// </summary>
    internal static unsafe void fyo(std.ahn* a)
    {
        fps(a);
        delete(*(int*)((IntPtr)a + 16));
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 16))) = 0;
    }

    /// <summary>
    /// Ignores the allocator, sets up the container base through jap, and returns the container.
    /// </summary>
    internal static unsafe std.ajo* fyq(std.ajo* a, std.ajk* _Al)
    {
        jap((std._Container_base*)a);
        return (std.ajo*)((std.ajo*)a);
    }

    internal static unsafe std.ajk* fyr(std.ajk* a)
    {
        return (std.ajk*)((std.ajk*)a);
    }

    /// <summary>
    /// This operator overload ignores b and returns a.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ajk* fyr(std.ajk* a, std.ajk* b)
    {
        return (std.ajk*)((std.ajk*)a);
    }

    /// <summary>
    /// Frees the node and ignores the count; the matching fyt has an empty body.
    /// </summary>
    internal static unsafe void fys(std.aks* a, std.ake._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void fyt(std.aks* a, std.ake._Node* _Ptr)
    {
    }

    /// <summary>
    /// Returns the same address, so the ku part lies at offset 0 of the point.
    /// </summary>
    internal static unsafe CGAL.ku* fyu(CGAL.afx.My_Point_2* a)
    {
        return (CGAL.ku*)((CGAL.ku*)a);
    }

    /// <summary>
    /// fyx copies obj into the lz member at offset 4 through cqa; fyy does the same at offset 8.
    /// </summary>
    internal static unsafe void fyx(CGAL.afx.My_Point_2* a, CGAL.Object* obj)
    {
        cqa((CGAL.lz*)((CGAL.afx.My_Point_2*)((byte*)a + 4)), (CGAL.lz*)obj);
    }

    internal static unsafe void fyy(CGAL.afx.My_Point_2* a, CGAL.Object* obj)
    {
        cqa((CGAL.lz*)((byte*)a + 8), (CGAL.lz*)obj);
    }

    /// <summary>
    /// fyz returns the Object at offset 0 and fza returns the one at offset 4.
    /// </summary>
    internal static unsafe CGAL.Object* fyz(CGAL.agc* a)
    {
        return (CGAL.Object*)a;
    }

    internal static unsafe CGAL.Object* fza(CGAL.agc* a)
    {
        return (CGAL.Object*)((byte*)a + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fzb(CGAL.yq.Node* a)
    {
        int result;
        sbyte color = *(sbyte*)((IntPtr)a + 4);
        switch (color)
        {
            case 1:
            case 0:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fze(CGAL.ajh.Node* a)
    {
        int result;
        sbyte color = *(sbyte*)((IntPtr)a + 4);
        switch (color)
        {
            case 1:
            case 0:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return (byte)result != 0;
    }

    internal static unsafe std.aiy* fzg(std.aiy* a)
    {
        return (std.aiy*)((std.aiy*)a);
    }

    internal static unsafe std.aiz* fzh(std.aiz* a)
    {
        return (std.aiz*)((std.aiz*)a);
    }

    /// <summary>
    /// Returns the word at offset 60 as an untyped pointer.
    /// </summary>
    internal static unsafe void* fzj(CGAL.aig* a)
    {
        return (void*)(IntPtr)(*(int*)((IntPtr)a + 60));
    }

    /// <summary>
    /// fzl and jlg both return the same address unchanged.
    /// </summary>
    internal static unsafe CGAL.acz* fzl(CGAL.afx.My_X_monotone_curve_2* a)
    {
        return (CGAL.acz*)((CGAL.acz*)a);
    }

    internal static unsafe CGAL.acz* jlg(CGAL.afx.My_X_monotone_curve_2* a)
    {
        return (CGAL.acz*)((CGAL.acz*)a);
    }

    /// <summary>
    /// Reports the Color of the sub-object at offset 16 through fol, as fqh does for ags.
    /// </summary>
    internal static unsafe CGAL.aba.Color fzp(CGAL.afx.My_X_monotone_curve_2* a)
    {
        return fol((CGAL.aba*)((CGAL.afx.My_X_monotone_curve_2*)((byte*)a + 16)));
    }

    /// <summary>
    /// Finds the entry for a key in a bucketed table stored at a + 4, or returns the default at a +
    /// 16 when the key is absent.
    /// </summary>
    internal static unsafe std.ahk* jky(CGAL.ahj* a, CGAL.xx* key)
    {
        CGAL.CGALi.ajp* next;
        // The hash is the key's first word divided by 36 as unsigned. For example, a key word of
        // 720 gives h = 20.
        uint h = (uint)(*(int*)key) / (uint)36;
        CGAL.CGALi.ajb* table = (CGAL.CGALi.ajb*)((CGAL.ahj*)((byte*)a + 4));
        // The bucket index is h masked by the word at table + 56, and each bucket is 32 bytes past
        // the base at table + 40. With mask 7 and h = 20, the index is 4 and the bucket is at base
        // + 128.
        next = (CGAL.CGALi.ajp*)((*(int*)((byte*)table + 56) & (int)h) * 32 + *(int*)((byte*)table + 40));
        // Writes h into the word at table + 8 before the search, so a chain that reaches that slot
        // stops there. The check after the loop then treats that slot as no match.
        CGAL.CGALi.ajb* table2 = (CGAL.CGALi.ajb*)checked((IntPtr)unchecked((long)checked((nint)table + 8)));
        *(int*)table2 = (int)h;
        if (*(int*)next != (int)h)
        {
            do
            {
                // Follows the link at offset 28 until a node's first word equals h.
                next = (CGAL.CGALi.ajp*)(*(int*)((IntPtr)next + 28));
            }
            while (*(int*)next != (int)h);
        }

        if (next != table2 && next != null)
        {
            // Skips the 4-byte hash word and returns the entry stored after it.
            return (std.ahk*)((CGAL.CGALi.ajp*)checked(unchecked((long)((std.ahk*)((nint)next + 4)))));
        }

        return (std.ahk*)((CGAL.ahj*)((byte*)a + 16));
    }

    /// <summary>
    /// Returns the element count as (end - begin) / 12, or 0 when begin is null. For example, begin
    /// 1000 and end 1036 give 3.
    /// </summary>
    internal static unsafe uint fzs(std.ajc* a)
    {
        uint first = (uint)(*(int*)((IntPtr)a + 8));
        int result;
        if (first == 0)
        {
            result = 0;
        }
        else
        {
            result = (*(int*)((IntPtr)a + 12) - (int)first) / 12;
        }
        return (uint)result;
    }

    /// <summary>
    /// Frees the storage only when begin is set, calling jar before delete. The three words are
    /// zeroed in every case, so fzs returns 0 afterwards.
    /// </summary>
    internal static unsafe void fzu(std.ajc* a)
    {
        if (*(int*)((IntPtr)a + 8) != 0)
        {
            jar((std._Container_base*)a);
            delete(*(int*)((IntPtr)a + 8));
        }

        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 8))) = 0;
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 12))) = 0;
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 16))) = 0;
    }

    /// <summary>
    /// Copies the key by value and looks it up in the member at offset 4 through gob.
    /// </summary>
    internal static unsafe CGAL.yj* fzw(CGAL.ahi* a, uint* key)
    {
        uint keyValue = (uint)(*(int*)key);
        return gob((CGAL.CGALi.ajd*)((byte*)a + 4), keyValue);
    }

    /// <summary>
    /// Returns the address of the member at offset 12.
    /// </summary>
    internal static unsafe CGAL.aba* fzx(CGAL.CGALi.aje* a)
    {
        return (CGAL.aba*)((CGAL.aba*)((byte*)a + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fzy(CGAL.aji.Node* a)
    {
        int result;
        sbyte color = *(sbyte*)((IntPtr)a + 4);
        switch (color)
        {
            case 1:
            case 0:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Same as fzs with 24-byte elements; for example, begin 1000 and end 1072 give 3.
    /// </summary>
    internal static unsafe uint gaf(std.ajf* a)
    {
        uint first = (uint)(*(int*)((IntPtr)a + 8));
        int result;
        if (first == 0)
        {
            result = 0;
        }
        else
        {
            result = (*(int*)((IntPtr)a + 12) - (int)first) / 24;
        }
        return (uint)result;
    }

    /// <summary>
    /// Like fzu, but the range [begin, end) and the member at offset 4 are passed to grz before the
    /// block is freed. grz must run first, because the range lies inside that block.
    /// </summary>
    internal static unsafe void gag(std.ajf* a)
    {
        if (*(int*)((IntPtr)a + 8) != 0)
        {
            jar((std._Container_base*)a);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            grz((CGAL.acz*)*(int*)((IntPtr)a + 8), (CGAL.acz*)*(int*)((IntPtr)a + 12), (std.ale*)((byte*)a + 4), tag);
            delete(*(int*)((IntPtr)a + 8));
        }

        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 8))) = 0;
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 12))) = 0;
        *(int*)checked((IntPtr)unchecked((long)checked((nint)a + 16))) = 0;
    }

    internal static unsafe std.ain._Node** gah(std.ain._Node* _Pnode)
    {
        return (std.ain._Node**)(IntPtr)checked(unchecked((long)checked((nint)_Pnode + 4)));
    }

    internal static unsafe std.aih* gak(std.aih* a, std.ahz* _Al)
    {
        jap((std._Container_base*)a);
        return (std.aih*)((std.aih*)a);
    }

    internal static unsafe void gal(std.akw* a, std.ain._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Writes the node pointer into the slot only when the slot exists; the matching gao has an
    /// empty body.
    /// </summary>
    internal static unsafe void gan(std.akx* a, std.ain._Node** _Ptr, std.ain._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static unsafe void gao(std.akx* a, std.ain._Node** _Ptr)
    {
    }

    /// <summary>
    /// Returns the word at offset 8 as a node pointer.
    /// </summary>
    internal static unsafe std.ain._Node* gaq(std.afy.afz* a)
    {
        return (std.ain._Node*)(*(int*)((IntPtr)a + 8));
    }
}
