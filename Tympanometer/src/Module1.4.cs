/*
 * Provides raw-pointer helpers that read and write fixed byte offsets, along with the
 * Boost.Serialization hooks that save and load TympReflexSpkCalibrationRecord and
 * TympMotorCtrlCalRecord through text archives. Several helpers treat a struct as three 4-byte
 * words: a start pointer, an end pointer and an allocator pointer. kiz and kjc set start and end
 * to one destination, kjx and kjv build a copy at the end and advance it by 16 or 120 bytes, and
 * kix and kja set start equal to end. Release routines such as kit, kpu and kpv run a cleanup call
 * and free their fixed-size block only when bit 0 of flags is set. Saving the speaker record ends
 * in ksj and loading it ends in ksn, which visit the same fields in the same order, while the
 * motor record is handled as a single std.tg.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns true only when both lengths match and mto, given both pointers and _Left_size,
    /// returns zero. Because the size test comes first, mto is never reached for lengths that
    /// differ: sizes 3 and 4 give false at once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kis(sbyte* _Left, uint _Left_size, sbyte* _Right, uint _Right_size)
    {
        return _Left_size == _Right_size && mto(_Left, _Right, _Left_size) == 0;
    }

    /// <summary>
    /// Runs kiu on the segment, then frees it as a 120-byte block only if bit 0 of flags is set.
    /// With flags 0 the memory stays allocated, so a segment stored inside a larger block can be
    /// cleaned up without being freed. The same pointer is returned either way.
    /// </summary>
    internal static unsafe void* kit(ReflexSegment* segment, uint flags)
    {
        kiu(segment);
        if ((flags & 1u) != 0u)
        {
            delete(segment, 120u);
        }
        return segment;
    }

    internal static unsafe void kiu(ReflexSegment* segment)
    {
        // Hands the segment to kaj as a std.uc*, so kaj sees the segment's memory from its first
        // byte on.
        kaj((std.uc*)segment);
    }

    internal static unsafe SweepRate* kiw(std.uf* _Val)
    {
        // A pointer reinterpretation only: the pointed-to value is neither converted nor copied.
        return (SweepRate*)_Val;
    }

    /// <summary>
    /// Copies the second word (the end) into the first word (the start) and returns that pointer,
    /// so start and end then name the same place.
    /// </summary>
    internal static unsafe ud* kix(std.yh* _This)
    {
        *(ud**)_This = *(ud**)((byte*)_This + 4);
        return *(ud**)((byte*)_This + 4);
    }

    internal static unsafe void kiy(std.yh* _This)
    {
        // Passes the start, end and allocator words to kez in that order.
        kez(*(ud**)_This, *(ud**)((byte*)_This + 4), *(std.vn**)((byte*)_This + 8));
    }

    /// <summary>
    /// Sets start and end both to _Dest and stores the allocator, which leaves an empty range. A
    /// later kjx builds its element at _Dest and moves the end to _Dest+16.
    /// </summary>
    internal static unsafe std.yh* kiz(std.yh* _This, ud* _Dest, std.vn* _Al_)
    {
        *(ud**)_This = _Dest;
        *(ud**)((byte*)_This + 4) = _Dest;
        *(std.vn**)((byte*)_This + 8) = _Al_;
        return _This;
    }

    internal static unsafe ReflexSegment* kja(std.yi* _This)
    {
        *(ReflexSegment**)_This = *(ReflexSegment**)((byte*)_This + 4);
        return *(ReflexSegment**)((byte*)_This + 4);
    }

    internal static unsafe void kjb(std.yi* _This)
    {
        keq(*(ReflexSegment**)_This, *(ReflexSegment**)((byte*)_This + 4), *(std.vl**)((byte*)_This + 8));
    }

    /// <summary>
    /// Starts an empty ReflexSegment range at _Dest. After two kjv calls the end word is _Dest+240
    /// while the start word stays at _Dest.
    /// </summary>
    internal static unsafe std.yi* kjc(std.yi* _This, ReflexSegment* _Dest, std.vl* _Al_)
    {
        *(ReflexSegment**)_This = _Dest;
        *(ReflexSegment**)((byte*)_This + 4) = _Dest;
        *(std.vl**)((byte*)_This + 8) = _Al_;
        return _This;
    }

    /// <summary>
    /// Zeroes both 4-byte words of the struct.
    /// </summary>
    internal static unsafe std.vq* kje(std.vq* _This)
    {
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// Compares the leading 4-byte signed ints of the two SweepRate values with a strict less-than,
    /// so equal leading values give false in both directions. _This is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kjf(std.vs* _This, SweepRate* _Left, SweepRate* _Right)
    {
        return *(int*)_Left < *(int*)_Right;
    }

    internal static unsafe std.vs* kjg(std.ug* _This)
    {
        return kjq((std.xf*)_This);
    }

    internal static unsafe void kjh(std.vr* _This, std.vp* _Ptr, uint _Count)
    {
        // Converts the element count to bytes at 28 bytes per element before calling joq: for
        // example, 3 elements give 84 bytes.
        joq(_Ptr, _Count * 28u);
    }

    internal static unsafe std.vr* kji(std.vr* _This)
    {
        return _This;
    }

    /// <summary>
    /// Zeroes both 4-byte words, exactly as kje does.
    /// </summary>
    internal static unsafe std.vu* kjk(std.vu* _This)
    {
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        return _This;
    }

    internal static unsafe void kjl(std.vv* _This, std.vt* _Ptr, uint _Count)
    {
        // Uses 32 bytes per element, so 2 elements reach joq as 64 bytes.
        joq(_Ptr, _Count * 32u);
    }

    internal static unsafe void kjm(std.vz* _This, std.xe* _Ptr, uint _Count)
    {
        // Uses 68 bytes per element, so 2 elements reach joq as 136 bytes.
        joq(_Ptr, _Count * 68u);
    }

    /// <summary>
    /// Acts only when the second word holds a pointer. It then passes the first word as the
    /// allocator and that pointer to kjr with count 1, which gives joq 32 bytes. A holder whose
    /// second word is zero is skipped.
    /// </summary>
    internal static unsafe void kjn(std.yf* _This)
    {
        if (*(std.vt**)((byte*)_This + 4) != null)
        {
            kjr(*(std.vv**)_This, *(std.vt**)((byte*)_This + 4), 1u);
        }
    }

    /// <summary>
    /// Clears the second word before calling kgb with the first word and count 1, then stores kgb's
    /// result there. If kgb throws, the second word is still zero.
    /// </summary>
    internal static unsafe void kjo(std.xm* _This)
    {
        *(int*)((byte*)_This + 4) = 0;
        int allocator = *(int*)_This;
        *(int*)((byte*)_This + 4) = kgb(allocator, 1u);
    }

    /// <summary>
    /// Stores the allocator in the first word and zeroes the second. This is the state kjo expects
    /// before it fills the second word.
    /// </summary>
    internal static unsafe std.xm* kjp(std.xm* _This, std.vr* _Al_)
    {
        *(std.vr**)_This = _Al_;
        *(int*)((byte*)_This + 4) = 0;
        return _This;
    }

    internal static unsafe std.vs* kjq(std.xf* _This)
    {
        return (std.vs*)_This;
    }

    internal static unsafe void kjr(std.vv* _This, std.vt* _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 32u);
    }

    internal static unsafe ReflexType* kjs(ReflexType* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Moves the raw bytes of [_First, _Last) to _Dest with memmove, so the two ranges may overlap.
    /// It returns _Dest advanced by the same byte count: a 24-byte range returns _Dest+24, and an
    /// empty range returns _Dest unchanged.
    /// </summary>
    internal static unsafe ReflexType* kjt(ReflexType* _First, ReflexType* _Last, ReflexType* _Dest)
    {
        sbyte* first = (sbyte*)_First;
        sbyte* last = (sbyte*)_Last;
        sbyte* dest = (sbyte*)_Dest;
        uint byteCount = (uint)(int)(last - first);
        memmove(dest, first, byteCount);
        return (ReflexType*)(dest + byteCount);
    }

    internal static unsafe ReflexSegment* kju(ReflexSegment* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Builds a copy of *_First at the current end through klp, then advances the end by 120 bytes.
    /// Because the end moves only after construction, a throw from kmd leaves the partly built
    /// element outside the range.
    /// </summary>
    internal static unsafe void kjv(std.yi* _This, ReflexSegment* _First)
    {
        ReflexSegment* source = klo(_First);
        ReflexSegment* target = khw(*(ReflexSegment**)((byte*)_This + 4));
        klp(*(std.vl**)((byte*)_This + 8), target, source);
        *(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 4) + 120;
    }

    internal static unsafe ud* kjw(ud* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same as kjv with a 16-byte stride: klq and klr hand back their pointers unchanged, and kls
    /// builds the copy at the end.
    /// </summary>
    internal static unsafe void kjx(std.yh* _This, ud* _First)
    {
        ud* source = klr(_First);
        ud* target = klq(*(ud**)((byte*)_This + 4));
        kls(*(std.vn**)((byte*)_This + 8), target, source);
        *(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 4) + 16;
    }

    internal static unsafe SweepRate* kjy(std.uf* _Val)
    {
        return (SweepRate*)_Val;
    }

    internal static unsafe std.vp** kjz(std.vp** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.piecewise_construct_t* kka(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.mk* kkb(std.mk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void kkc(std.vp** _This, std.vp** __that)
    {
        *(std.vp**)@new(4u, kkx(_This)) = *klt(__that);
    }

    /// <summary>
    /// Exchanges one pointer: *_Val takes *_New_val and the previous value is returned, so the
    /// caller now holds the old pointer.
    /// </summary>
    internal static unsafe std.vp* kkd(std.vp** _Val, std.vp** _New_val)
    {
        std.vp* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    /// <summary>
    /// Runs kii on the value part that starts 16 bytes into the node, and only then gives the node
    /// itself to khh. The value is dealt with before the node holding it.
    /// </summary>
    internal static unsafe void kke(std.vr* _Al, std.vp* _Ptr)
    {
        kii(_Al, kep((std.uf*)((byte*)_Ptr + 16)));
        khh(_Al, _Ptr);
    }

    /// <summary>
    /// Runs khi on the allocator argument, then zeroes both words of _This through kjk. The tag
    /// argument only selects this overload and is not read.
    /// </summary>
    internal static unsafe std.wk* kkf(std.wk* _This, std._One_then_variadic_args_t __unnamed000, std.vv* _Val1)
    {
        khi(_Val1);
        kjk((std.vu*)_This);
        return _This;
    }

    internal static unsafe std.vt* kkh(std.vt** _Val, std.vt** _New_val)
    {
        std.vt* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    /// <summary>
    /// Cleans up the 16-byte value at offset 16 through kle, which calls klh with flags 0, so that
    /// value is not freed on its own because its storage lies inside the node. The node is then
    /// passed to khm.
    /// </summary>
    internal static unsafe void kki(std.vv* _Al, std.vt* _Ptr)
    {
        kle(_Al, kld((std.tc*)((byte*)_Ptr + 16)));
        khm(_Al, _Ptr);
    }

    internal static unsafe void kkj(std.vt** _Obj)
    {
    }

    internal static unsafe std.xe* kkk(std.xe** _Val, std.xe** _New_val)
    {
        std.xe* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    /// <summary>
    /// Same order as kki: klx runs kme with flags 0 on the value at offset 16, so kmg runs without
    /// a separate 52-byte free, and then khp receives the node.
    /// </summary>
    internal static unsafe void kkl(std.vz* _Al, std.xe* _Ptr)
    {
        klx(_Al, klw((std.xx*)((byte*)_Ptr + 16)));
        khp(_Al, _Ptr);
    }

    internal static unsafe void kkm(std.xe** _Obj)
    {
    }

    internal static unsafe uint* kkn(uint* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe uint* kko(uint* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same byte move as kjt, for uint ranges: copying 5 uints moves 20 bytes and returns _Dest+5.
    /// </summary>
    internal static unsafe uint* kkp(uint* _First, uint* _Last, uint* _Dest)
    {
        sbyte* first = (sbyte*)_First;
        sbyte* last = (sbyte*)_Last;
        sbyte* dest = (sbyte*)_Dest;
        uint byteCount = (uint)(int)(last - first);
        memmove(dest, first, byteCount);
        return (uint*)(dest + byteCount);
    }

    internal static unsafe std.jy** kkq(std.jy** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xz* kks(std.xz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.uf* kkv(std.uf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.vp** kkx(std.vp** _Val)
    {
        return _Val;
    }

    internal static unsafe std.vt** kky(std.vt** _Val)
    {
        return _Val;
    }

    internal static unsafe std.vt** kkz(std.vt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xe** kla(std.xe** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Saves t through kmc, which continues along the kcl, kmn, kms, kpd and krm chain.
    /// </summary>
    internal static unsafe void klb(boost.archive.us* _This, std.ez* t)
    {
        kmc((boost.archive.detail.uu*)_This, t);
    }

    /// <summary>
    /// Zero-fills every byte from _First up to _Last and returns _Last. Four doubles take 32 bytes,
    /// and all-zero bytes read as +0.0.
    /// </summary>
    internal static unsafe double* klc(double* _First, double* _Last)
    {
        sbyte* first = (sbyte*)_First;
        sbyte* last = (sbyte*)_Last;
        memset(first, 0, (uint)(int)(last - first));
        return _Last;
    }

    internal static unsafe std.tc* kld(std.tc* _Val)
    {
        return _Val;
    }

    internal static unsafe void kle(std.vv* __unnamed000, std.tc* _Ptr)
    {
        // Calls klh with flags 0, so the value is cleaned up but its 16 bytes are not freed. The
        // allocator argument is not read.
        klh(_Ptr, 0u);
    }

    /// <summary>
    /// Pointer exchange like kkh, except that the new value is read through a void**.
    /// </summary>
    internal static unsafe std.vt* klf(std.vt** _Val, void** _New_val)
    {
        std.vt* old = *_Val;
        *_Val = *(std.vt**)_New_val;
        return old;
    }

    /// <summary>
    /// Runs jxm, then frees 16 bytes only when bit 0 of flags is set. It returns _This either way.
    /// </summary>
    internal static unsafe void* klh(std.tc* _This, uint flags)
    {
        jxm(_This);
        if ((flags & 1u) != 0u)
        {
            delete(_This, 16u);
        }
        return _This;
    }

    /// <summary>
    /// Zeroes the second word before calling kge, so if kge throws, kjn later finds zero there and
    /// skips kjr.
    /// </summary>
    internal static unsafe void klk(std.yf* _This)
    {
        *(int*)((byte*)_This + 4) = 0;
        int allocator = *(int*)_This;
        *(int*)((byte*)_This + 4) = kge(allocator, 1u);
    }

    /// <summary>
    /// Stores the allocator and zeroes the pointer word, which is the starting state that klk and
    /// kjn depend on.
    /// </summary>
    internal static unsafe std.yf* kll(std.yf* _This, std.vv* _Al_)
    {
        *(std.vv**)_This = _Al_;
        *(int*)((byte*)_This + 4) = 0;
        return _This;
    }

    internal static unsafe ReflexSegment* klo(ReflexSegment* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void klp(std.vl* _This, ReflexSegment* _Ptr, ReflexSegment* _Val)
    {
        kmd((ReflexSegment*)@new(120u, _Ptr), klo(_Val));
    }

    internal static unsafe ud* klq(ud* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe ud* klr(ud* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.vp** klt(std.vp** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The copy tag and the last argument do not change the result: the key alone goes to kmj.
    /// </summary>
    internal static unsafe std.vt* klu(std.so* _This, std.tc* _Val, std.so._Copy_tag __unnamed001, std.bx __unnamed002)
    {
        return kmj(_This, _Val);
    }

    internal static unsafe std.xx* klw(std.xx* _Val)
    {
        return _Val;
    }

    internal static unsafe void klx(std.vz* _This, std.xx* _Ptr)
    {
        kme(_Ptr, 0u);
    }

    internal static unsafe std.ht* klz(std.ht* _This, std.piecewise_construct_t __unnamed000, std.xz* _Val1, std.mk* _Val2)
    {
        // The two default tag values only select the kml overload. The std.mk argument is
        // forwarded to kml, which does not read it.
        kml(_This, _Val1, _Val2, default(std.ge), default(std.gd));
        return _This;
    }

    internal static unsafe void kmb(std.vt** _Obj, std.vt** __that)
    {
        *(std.vt**)@new(4u, kky(_Obj)) = *kmm(__that);
    }

    /// <summary>
    /// Takes the archive part at offset 20, resolves it through kcl and saves t with kmn.
    /// </summary>
    internal static unsafe void kmc(boost.archive.detail.uu* _This, std.ez* t)
    {
        kmn(kcl((boost.archive.detail.wc*)((byte*)_This + 20)), t);
    }

    /// <summary>
    /// Runs kmg, then frees 52 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* kme(std.xx* _This, uint flags)
    {
        kmg(_This);
        if ((flags & 1u) != 0u)
        {
            delete(_This, 52u);
        }
        return _This;
    }

    /// <summary>
    /// Copy-assigns a 16-byte std.tc: the leading int is copied directly, jta copies the std.hr at
    /// offset 4, and _This is returned so calls can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tc* kmf(std.tc* _This, std.tc* _Right)
    {
        *(int*)_This = *(int*)_Right;
        jta((std.hr*)((byte*)_This + 4), (std.hr*)((byte*)_Right + 4));
        return _This;
    }

    internal static unsafe void kmg(std.xx* _This)
    {
        // Passes the ReflexCalibrationMicVsdBHL that starts 4 bytes into _This to jxp.
        jxp((ReflexCalibrationMicVsdBHL*)((byte*)_This + 4));
    }

    internal static unsafe void kmh(std.vu* _This, std.vt* _Ptr)
    {
    }

    internal static unsafe std.mk* kmi(std.mk* _This, std._Exact_args_t A_0)
    {
        return _This;
    }

    /// <summary>
    /// Reads an int from what kcb returns and passes it, together with tpo's result and the key, to
    /// kmp, returning the std.vt pointer kmp gives back.
    /// </summary>
    internal static unsafe std.vt* kmj(std.so* _This, std.tc* _Key)
    {
        std.tc* key = kmo(_Key);
        int bucket = *(int*)kcb(_This);
        return kmp(tpo(_This), bucket, key);
    }

    internal static unsafe std.yv* kmk(std.yv* _This, SweepRate* _Right)
    {
        *(int*)_This = jey(_Right);
        return _This;
    }

    /// <summary>
    /// Fills the first word with the leading int of the SweepRate that the tuple points to, and
    /// sets the second word to zero. _Val2 and the tag arguments are not read.
    /// </summary>
    internal static unsafe std.ht* kml(std.ht* _This, std.xz* _Val1, std.mk* _Val2, std.ge __unnamed002, std.gd __unnamed003)
    {
        *(int*)_This = *(int*)kmr(kmq(_Val1));
        *(int*)((byte*)_This + 4) = 0;
        return _This;
    }

    internal static unsafe std.vt** kmm(std.vt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void kmn(boost.archive.text_oarchive* ar, std.ez* t)
    {
        kms(ar, t);
    }

    internal static unsafe std.tc* kmo(std.tc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xz* kmq(std.xz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SweepRate* kmr(std.xz* _Tuple)
    {
        // Returns the pointer stored in the tuple's first word.
        return *(SweepRate**)_Tuple;
    }

    internal static unsafe void kms(boost.archive.text_oarchive* ar, std.ez* t)
    {
        // kpc has an empty body, so all the work is done by kpd, which passes on to krm.
        kpc();
        kpd(ar, t);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kmu(boost.archive.detail.yy* _This)
    {
        // kmu and kna always return false, while kmx and knd always return true. kmw and knc
        // ignore their uint argument and return jxg's answer for the same object.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kmw(boost.archive.detail.yy* _This, uint A_0)
    {
        return jxg((boost.archive.detail.basic_oserializer*)_This);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kmx(boost.archive.detail.yy* _This)
    {
        return true;
    }

    internal static unsafe boost.archive.detail.yy* kmy()
    {
        // Returns knh's result, which is the same value kpa caches in crf.
        return knh();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kna(boost.archive.detail.za* _This)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool knc(boost.archive.detail.za* _This, uint A_0)
    {
        return jxg((boost.archive.detail.basic_oserializer*)_This);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool knd(boost.archive.detail.za* _This)
    {
        return true;
    }

    internal static unsafe boost.archive.detail.za* kne()
    {
        return kni();
    }

    internal static unsafe void knp(boost.archive.detail.yy* __unnamed000)
    {
    }

    internal static unsafe void knq(boost.archive.detail.za* __unnamed000)
    {
    }

    /// <summary>
    /// Treats the untyped pointer as a speaker calibration record and passes it to kpg, which frees
    /// the 128-byte block when the pointer is non-null. kql does the same.
    /// </summary>
    internal static unsafe void knx(boost.serialization.ze* _This, void* p)
    {
        kpg((TympReflexSpkCalibrationRecord*)p);
    }

    internal static unsafe boost.serialization.ze* knz()
    {
        return kof();
    }

    /// <summary>
    /// Same as knx, but for the motor record; kpm frees its 8-byte block. kqe does the same.
    /// </summary>
    internal static unsafe void koa(boost.serialization.zg* _This, void* p)
    {
        kpm((TympMotorCtrlCalRecord*)p);
    }

    internal static unsafe boost.serialization.zg* koc()
    {
        return kog();
    }

    internal static unsafe void kon(boost.serialization.ze* __unnamed000)
    {
    }

    internal static unsafe void koo(boost.serialization.zg* __unnamed000)
    {
    }

    internal static unsafe boost.serialization.zf* kov(boost.serialization.zf* _This)
    {
        return _This;
    }

    internal static unsafe boost.serialization.zh* kow(boost.serialization.zh* _This)
    {
        return _This;
    }

    internal static unsafe void koy()
    {
        // Caches kni's result in crh. kpa, kpe, kpf, krg and krk fill crf, crd, crb, cqp and cqn
        // the same way.
        crh = kni();
    }

    internal static unsafe void kpa()
    {
        crf = knh();
    }

    internal static unsafe void kpb(std.vv* _This, std.tc* _Ptr, std.tc* _Val)
    {
        // Gets 16 bytes of storage at _Ptr and copy-assigns _Val into it through kmf.
        kmf((std.tc*)@new(16u, _Ptr), kmo(_Val));
    }

    internal static void kpc()
    {
    }

    internal static unsafe void kpd(boost.archive.text_oarchive* ar, std.ez* t)
    {
        krm(ar, t);
    }

    internal static unsafe void kpe()
    {
        crd = kog();
    }

    internal static unsafe void kpf()
    {
        crb = kof();
    }

    /// <summary>
    /// Does nothing for null. Otherwise it calls kpu with flags 1, which runs jxn and then frees
    /// the record's 128 bytes.
    /// </summary>
    internal static unsafe void kpg(TympReflexSpkCalibrationRecord* t)
    {
        if (t != null)
        {
            kpu(t, 1u);
        }
    }

    internal static unsafe TympReflexSpkCalibrationRecord* kph(sbyte* A_0)
    {
        // Returns null whatever string is passed. kpi to kpl, and kpn to kpr for the motor record,
        // behave the same way.
        return null;
    }

    internal static unsafe TympReflexSpkCalibrationRecord* kpi(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympReflexSpkCalibrationRecord* kpj(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympReflexSpkCalibrationRecord* kpk(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympReflexSpkCalibrationRecord* kpl(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe void kpm(TympMotorCtrlCalRecord* t)
    {
        if (t != null)
        {
            kpv(t, 1u);
        }
    }

    internal static unsafe TympMotorCtrlCalRecord* kpn(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympMotorCtrlCalRecord* kpo(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympMotorCtrlCalRecord* kpp(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympMotorCtrlCalRecord* kpq(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe TympMotorCtrlCalRecord* kpr(sbyte* A_0)
    {
        return null;
    }

    internal static unsafe sbyte* kps()
    {
        return kpy();
    }

    internal static unsafe sbyte* kpt()
    {
        return kpx();
    }

    /// <summary>
    /// Runs jxn on the record, then frees 128 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* kpu(TympReflexSpkCalibrationRecord* record, uint flags)
    {
        jxn(record);
        if ((flags & 1u) != 0u)
        {
            delete(record, 128u);
        }
        return record;
    }

    internal static unsafe void* kpv(TympMotorCtrlCalRecord* record, uint flags)
    {
        // kpw hands the whole 8-byte record to jxu as one std.tg. With bit 0 of flags set, those 8
        // bytes are then freed.
        kpw(record);
        if ((flags & 1u) != 0u)
        {
            delete(record, 8u);
        }
        return record;
    }

    internal static unsafe void kpw(TympMotorCtrlCalRecord* record)
    {
        jxu((std.tg*)record);
    }

    internal static unsafe sbyte* kpx()
    {
        return null;
    }

    internal static unsafe sbyte* kpy()
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kqa(boost.archive.detail.zm* _This)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kqc(boost.archive.detail.zm* _This, uint A_0)
    {
        // Load-side counterpart of kmw: the uint argument is ignored and jxl gives the answer. kqa
        // and kqh always return false, and kqd and kqk always return true.
        return jxl((boost.archive.detail.basic_iserializer*)_This);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kqd(boost.archive.detail.zm* _This)
    {
        return true;
    }

    internal static unsafe void kqe(boost.archive.detail.zm* _This, void* address)
    {
        kpm((TympMotorCtrlCalRecord*)address);
    }

    internal static unsafe boost.archive.detail.zm* kqf()
    {
        return kqp();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kqh(boost.archive.detail.zo* _This)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kqj(boost.archive.detail.zo* _This, uint A_0)
    {
        return jxl((boost.archive.detail.basic_iserializer*)_This);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kqk(boost.archive.detail.zo* _This)
    {
        return true;
    }

    internal static unsafe void kql(boost.archive.detail.zo* _This, void* address)
    {
        kpg((TympReflexSpkCalibrationRecord*)address);
    }

    internal static unsafe boost.archive.detail.zo* kqm()
    {
        return kqq();
    }

    internal static unsafe void kqx(boost.archive.detail.zm* __unnamed000)
    {
    }

    internal static unsafe void kqy(boost.archive.detail.zo* __unnamed000)
    {
    }

    internal static unsafe void krf(boost.archive.detail.zo* _This, boost.archive.detail.basic_iarchive* ar, void* x, uint file_version)
    {
        // Turns the general archive into a text_iarchive through kro, krx, ksg and ksm, which ends
        // in a plain cast, then passes the record and file_version to krp.
        krp(kro(ar), (TympReflexSpkCalibrationRecord*)x, file_version);
    }

    internal static unsafe void krg()
    {
        cqp = kqq();
    }

    internal static unsafe boost.archive.text_oarchive* krh(boost.archive.detail.basic_oarchive* u)
    {
        return krq(u);
    }

    internal static unsafe void krj(boost.archive.detail.zm* _This, boost.archive.detail.basic_iarchive* ar, void* x, uint file_version)
    {
        // Same conversion as krf, but hands the motor record to krs.
        krs(kro(ar), (TympMotorCtrlCalRecord*)x, file_version);
    }

    internal static unsafe void krk()
    {
        cqn = kqp();
    }

    internal static unsafe void krm(boost.archive.text_oarchive* ar, std.ez* t)
    {
        // Runs sxf on the archive viewed as its basic_oarchive part, then saves t with maw.
        sxf((boost.archive.detail.basic_oarchive*)ar);
        maw((boost.archive.ur*)ar, t);
    }

    internal static unsafe void krn(boost.archive.ur* _This, uint* t)
    {
        // Runs swv on the archive before passing the part at offset 24 and t to kru.
        swv((boost.archive.us*)_This);
        kru((boost.archive.zs*)((byte*)_This + 24), t);
    }

    internal static unsafe boost.archive.text_iarchive* kro(boost.archive.detail.basic_iarchive* u)
    {
        return krx(u);
    }

    internal static unsafe boost.archive.text_oarchive* krq(boost.archive.detail.basic_oarchive* u)
    {
        return krz(u);
    }

    internal static unsafe void krr(boost.archive.text_oarchive* ar, TympReflexSpkCalibrationRecord* t, uint file_version)
    {
        // Leads to ksj, which does not read file_version, so the same fields are written for every
        // version number.
        ksa(ar, t, file_version);
    }

    internal static unsafe void krt(boost.archive.text_oarchive* ar, TympMotorCtrlCalRecord* t, uint file_version)
    {
        ksc(ar, t, file_version);
    }

    internal static unsafe void krv(boost.archive.un* _This, uint* t)
    {
        // Passes the archive part at offset 24 and t to ksf.
        ksf((boost.archive.aag*)((byte*)_This + 24), t);
    }

    internal static unsafe void krw(boost.archive.archive_exception* _This)
    {
        // Calls sws and then jnq, both on the sub-object 140 bytes into _This.
        sws((boost.archive.archive_exception*)((byte*)_This + 140));
        jnq((std.exception*)((byte*)_This + 140));
    }

    internal static unsafe boost.archive.text_iarchive* krx(boost.archive.detail.basic_iarchive* u)
    {
        return ksg(u);
    }

    internal static unsafe void kry(boost.archive.text_iarchive* ar, TympReflexSpkCalibrationRecord* t, uint file_version)
    {
        ksh(ar, t, file_version);
    }

    internal static unsafe boost.archive.text_oarchive* krz(boost.archive.detail.basic_oarchive* u)
    {
        return ksi(u);
    }

    internal static unsafe void ksa(boost.archive.text_oarchive* ar, TympReflexSpkCalibrationRecord* t, uint file_version)
    {
        ksj(t, ar, file_version);
    }

    internal static unsafe void ksb(boost.archive.text_iarchive* ar, TympMotorCtrlCalRecord* t, uint file_version)
    {
        ksk(ar, t, file_version);
    }

    internal static unsafe void ksc(boost.archive.text_oarchive* ar, TympMotorCtrlCalRecord* t, uint file_version)
    {
        ksl(t, ar, file_version);
    }

    internal static unsafe boost.archive.text_iarchive* ksg(boost.archive.detail.basic_iarchive* u)
    {
        return ksm(u);
    }

    internal static unsafe void ksh(boost.archive.text_iarchive* ar, TympReflexSpkCalibrationRecord* t, uint file_version)
    {
        ksn(t, ar, file_version);
    }

    internal static unsafe boost.archive.text_oarchive* ksi(boost.archive.detail.basic_oarchive* u)
    {
        // Plain pointer cast. ksm does the same for input archives.
        return (boost.archive.text_oarchive*)u;
    }

    internal static unsafe void ksj(TympReflexSpkCalibrationRecord* t, boost.archive.text_oarchive* ar, uint file_version)
    {
        // Writes the fields in this order: the long at 8, the std.ez at 16, the doubles at 40, 48
        // and 72, the std.tf at 116, the doubles at 56 and 64, the std.ul at 80, and the std.hr
        // values at 92 and 104. Bytes 0 to 7 are never written, and the order does not follow the
        // offsets.
        boost.archive.detail.wc* archive = (boost.archive.detail.wc*)((byte*)ar + 20);
        byte* record = (byte*)t;
        kso(archive, (long*)(record + 8));
        ksp(archive, (std.ez*)(record + 16));
        ksq(archive, (double*)(record + 40));
        ksq(archive, (double*)(record + 48));
        ksq(archive, (double*)(record + 72));
        ksr(archive, (std.tf*)(record + 116));
        ksq(archive, (double*)(record + 56));
        ksq(archive, (double*)(record + 64));
        kss(archive, (std.ul*)(record + 80));
        kst(archive, (std.hr*)(record + 92));
        kst(archive, (std.hr*)(record + 104));
    }

    internal static unsafe void ksk(boost.archive.text_iarchive* ar, TympMotorCtrlCalRecord* t, uint file_version)
    {
        // Forwards to ksu, which is given file_version as well.
        ksu(t, ar, file_version);
    }

    internal static unsafe void ksl(TympMotorCtrlCalRecord* t, boost.archive.text_oarchive* ar, uint file_version)
    {
        // Saves the motor record as one std.tg taken from offset 0, which covers the same 8 bytes
        // that kpv frees.
        ksv((boost.archive.detail.wc*)((byte*)ar + 20), (std.tg*)t);
    }

    internal static unsafe boost.archive.text_iarchive* ksm(boost.archive.detail.basic_iarchive* u)
    {
        return (boost.archive.text_iarchive*)u;
    }

    internal static unsafe void ksn(TympReflexSpkCalibrationRecord* t, boost.archive.text_iarchive* ar, uint file_version)
    {
        // Reads back in exactly the order ksj writes. A text archive is consumed in sequence, so
        // changing one order without the other puts every later value into the wrong field.
        boost.archive.detail.wb* archive = (boost.archive.detail.wb*)((byte*)ar + 20);
        byte* record = (byte*)t;
        ksw(archive, (long*)(record + 8));
        ksx(archive, (std.ez*)(record + 16));
        ksy(archive, (double*)(record + 40));
        ksy(archive, (double*)(record + 48));
        ksy(archive, (double*)(record + 72));
        ksz(archive, (std.tf*)(record + 116));
        ksy(archive, (double*)(record + 56));
        ksy(archive, (double*)(record + 64));
        kta(archive, (std.ul*)(record + 80));
        ktb(archive, (std.hr*)(record + 92));
        ktb(archive, (std.hr*)(record + 104));
    }

    internal static unsafe boost.archive.text_oarchive* kso(boost.archive.detail.wc* _This, long* t)
    {
        // Resolves the archive through kcl, moves 20 bytes into the result and passes that part to
        // ktc with t, returning ktc's result.
        return ktc((boost.archive.detail.wc*)((byte*)kcl(_This) + 20), t);
    }
}
