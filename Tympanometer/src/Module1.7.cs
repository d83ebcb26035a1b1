internal partial class Module1
{
    /// <summary>
    /// Reinterprets the kq pointer as a ju pointer without touching memory. The two types are
    /// assumed to share one layout.
    /// </summary>
    internal static unsafe std.ju* tqj(std.kq* source)
    {
        std.ju* result = (std.ju*)source;
        return result;
    }

    internal static unsafe double* mzy(std.js* _It)
    {
        double* result = nbv(_It);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool naa(boost.cb_details.ajt* self, boost.cb_details.ajt* it)
    {
        int different;
        // Two ajt iterators count as different only when their 32-bit words at offset 4 differ.
        // The words at offset 0 are never compared.
        if (*(int*)((nint)self + 4) != *(int*)((nint)it + 4))
        {
            different = 1;
        }
        else
        {
            different = 0;
        }
        bool result = different != 0;
        return result;
    }

    internal static unsafe std.aki* nab(std.aki* self, std.js _First, std.js _Last)
    {
        std.aki* result;
        // A default-constructed fw comparer is passed to ncf. Its ordering method, nde, ranks
        // values with a plain less-than. The method hands back self so calls can be chained.
        std.fw comparer = default(std.fw);
        ncf(self, _First, _Last, comparer);
        result = self;
        return result;
    }

    internal static unsafe std.ajw* nac(std.ajw* self, std.hp* _Cont)
    {
        // Forwards to nbu, which fills self from the container's pointer at offset 0. The iterator
        // itself is returned.
        nbu(_Cont, self);
        std.ajw* result = self;
        return result;
    }

    internal static unsafe std.ajw* nad(std.ajw* self, std.hp* _Cont)
    {
        // Forwards to nbt, which fills self from the container's pointer at offset 4 instead of
        // offset 0.
        nbt(_Cont, self);
        std.ajw* result = self;
        return result;
    }

    internal static unsafe std.ajv* nae(std.ajv* self, std.hr* _Cont)
    {
        // Stores the container pointer in the iterator through nbl and returns the same iterator.
        nbl(self, _Cont);
        std.ajv* result = self;
        return result;
    }

    internal static unsafe long* nag(std.ajw* _It)
    {
        long* result = nbm(_It);
        return result;
    }

    internal static unsafe int nah(long** _First, long** _Last)
    {
        // Both arguments are read as 32-bit addresses. The byte gap is shifted right by 3 to count
        // 8-byte long elements. For example, addresses 0x1000 and 0x1028 are 40 bytes apart, which
        // gives 5.
        int count = *(int*)_Last - *(int*)_First >> 3;
        return count;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kdu(std.ez* _Left, std.ez* _Right)
    {
        bool result = kgj(_Left, _Right);
        return result;
    }

    internal static unsafe std.vn* naj(std.vn* _Arg)
    {
        std.vn* result = _Arg;
        return result;
    }

    internal static unsafe std.ju* nak(std.ju* _Arg)
    {
        std.ju* result = _Arg;
        return result;
    }

    internal static unsafe std.ho* nal(std.ho* _Arg)
    {
        std.ho* result = _Arg;
        return result;
    }

    internal static unsafe int nam(std.ez* _First, std.ez* _Last)
    {
        // Elements are 24 bytes wide, so the byte distance is divided by 24. For example, a gap of
        // 72 bytes gives 3 elements.
        int count = (int)(((nint)_Last - (nint)_First) / 24);
        return count;
    }

    internal static unsafe std.ez* nan(std.hn* self, std.ez* _First, std.ez* _Last, std.ez* _Dest)
    {
        // The copy is delegated to ncj together with the allocator that jqi obtains from self. The
        // end pointer that ncj returns is returned unchanged.
        std.ez* result = ncj(_First, _Last, _Dest, jqi(self));
        return result;
    }

    internal static unsafe void nap(std.akb* allocator, std.hr* _Ptr)
    {
        // Passes the element with flag 0 to ldr. The allocator argument is not used.
        ldr(_Ptr, 0u);
    }

    internal static unsafe void naq(boost.ajr* self, ud** p)
    {
        *(int*)p = *(int*)p + 16;
        if (*(int*)p == *(int*)((nint)self + 4))
        {
            *(int*)p = *(int*)self;
        }
    }

    internal static uint nas(uint _Count)
    {
        uint result;
        // 357913941 is the largest count whose product with 12 still fits in a uint (357913941 ×
        // 12 = 4294967292). Larger counts are sent to jnt before the multiplication can wrap
        // around.
        if (_Count > 357913941u)
        {
            jnt();
        }
        result = _Count * 12u;
        return result;
    }

    internal static unsafe ud* nat(ud* _Arg)
    {
        ud* result = _Arg;
        return result;
    }

    internal static unsafe std.vn* nav(std.vn* _Arg)
    {
        std.vn* result = _Arg;
        return result;
    }

    internal static unsafe std.wh* naw(std.wh* self, std._Zero_then_variadic_args_t tag)
    {
        // Runs mvd and then kfy on the same object, viewed as its two leading parts. The tag only
        // selects this overload.
        mvd((std.vn*)self);
        kfy((std.wi*)self);
        return self;
    }

    internal static unsafe long* nax(long* _First, long* _Last, long* _Dest, std.ju* _Al)
    {
        long* last;
        // Both source bounds pass through ncn unchanged. The raw block is copied by nco, so the ju
        // allocator is not used.
        long* first = ncn(_First);
        last = ncn(_Last);
        nco(first, last, mxq(_Dest));
        // Recomputes the destination end from the source length in whole 8-byte elements. Copying
        // 3 longs into _Dest returns _Dest + 24 bytes.
        long* end = (long*)((nint)_Dest + ((nint)last - (nint)first >> 3) * 8);
        return end;
    }

    internal static unsafe std.hr* nba(std.akj* self)
    {
        *(int*)self = *(int*)((nint)self + 4);
        std.hr* result = (std.hr*)*(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe void nbb(std.akj* self)
    {
        // Passes all three fields of the akj to myc in stored order: start, current point,
        // allocator.
        myc(*(int*)self, *(int*)((nint)self + 4), *(int*)((nint)self + 8));
    }

    internal static unsafe std.akj* nbc(std.akj* self, std.hr* _Dest, std.akb* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = (int)_Dest;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }

    internal static unsafe void nbe(std.akk* self)
    {
        // The meter pointer lives at offset 12 of an akk. It is released through nbw with flag 1
        // only when it is non-null, so an empty slot is skipped.
        IGaugePressureMeter* meter = (IGaugePressureMeter*)*(int*)((nint)self + 12);
        if (meter != null)
        {
            nbw(meter, 1u);
        }
    }

    internal static unsafe void nbg(std.akl* self)
    {
        // Same release as nbe, but the meter pointer sits at offset 0 of the akl. The slot is not
        // cleared afterwards.
        IGaugePressureMeter* meter = (IGaugePressureMeter*)*(int*)self;
        if (meter != null)
        {
            nbw(meter, 1u);
        }
    }

    internal static unsafe std.akl* nbh(std.akl* self, IGaugePressureMeter* _Ptr_)
    {
        *(int*)self = (int)_Ptr_;
        return self;
    }

    internal static unsafe std.ajv* nbi(std.ajv* self)
    {
        std.ajv* result = self;
        return result;
    }

    internal static unsafe std.ajv* nbj(std.ajv* self)
    {
        std.ajv* result = self;
        return result;
    }

    internal static unsafe std.ajv* nbk(std.ajv* self, double* _Val)
    {
        // Output-iterator style assignment. The target stored in the iterator and the value
        // returned by jub go to jsu, and the iterator is returned for chaining.
        int target = *(int*)self;
        std.ajv* result;
        double* value = jub(_Val);
        jsu(target, value);
        result = self;
        return result;
    }

    internal static unsafe std.ajv* nbl(std.ajv* self, std.hr* _Cont)
    {
        *(int*)self = (int)ncr(_Cont);
        return self;
    }

    internal static unsafe long* nbm(std.ajw* self)
    {
        // Reads the stored 32-bit pointer and returns whatever mxq maps it to.
        long* result = mxq(*(int*)self);
        return result;
    }

    internal static unsafe void nbo(std.uc* self, ud* _Newvec, uint _Newsize, uint _Newcapacity)
    {
        ud** first;
        // Vector layout with 16-byte elements: offset 0 holds first, offset 4 last and offset 8
        // the end of capacity.
        std.wi* vector = (std.wi*)self;
        first = (ud**)vector;
        ud** end;
        ud** last = (ud**)((nint)vector + 4);
        end = (ud**)((nint)vector + 8);
        jom((std._Container_base0*)vector);
        // An old buffer exists only when first is non-zero. Its elements go to kdb, and the block
        // with its capacity goes to kdd before the pointers are overwritten. Without this step the
        // old block would be lost.
        if (*(int*)first != 0)
        {
            kdb(self, *(int*)first, *(int*)last);
            std.vn* allocator = tpk(self);
            int oldVector;
            // Old capacity in elements is the byte gap shifted right by 4. A 64-byte block holds 4
            // elements.
            uint capacity = (uint)(*(int*)end - *(int*)first >> 4);
            oldVector = *(int*)first;
            kdd(allocator, oldVector, capacity);
        }
        *(int*)first = (int)_Newvec;
        *(int*)last = (int)((nint)_Newvec + (int)_Newsize * 16);
        *(int*)end = (int)((nint)_Newvec + (int)_Newcapacity * 16);
    }

    internal static unsafe uint nbp(std.uc* self, uint _Newsize)
    {
        uint result;
        uint capacity = ncb(self);
        // Growth rule. If adding half the current capacity would pass the limit returned by nbs,
        // the requested size is used as is. Otherwise capacity grows by half, but never below the
        // request. For example, capacity 10 and request 12 give 15, while a request of 20 gives
        // 20.
        if (capacity > nbs(self) - (capacity / 2u))
        {
            result = _Newsize;
        }
        else
        {
            uint geometric = capacity + (capacity / 2u);
            if (geometric < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = geometric;
            }
        }
        return result;
    }

    internal static unsafe ud* nbr(std.uc* self, ud* _First, ud* _Last, ud* _Dest)
    {
        // Delegates the range copy to ncs, using the allocator that tpk returns for this vector,
        // and returns the end pointer from ncs.
        ud* result = ncs(_First, _Last, _Dest, tpk(self));
        return result;
    }

    internal static unsafe std.ajw* nbt(std.hp* category, std.ajw* code)
    {
        std.pz* container = (std.pz*)category;
        std.ajw* result;
        int value;
        std.pz* containerBase = nct(container);
        // Takes the element pointer at offset 4 of the container. nbu differs from this method
        // only in using offset 0. nbz then binds that pointer and the container to the iterator.
        value = *(int*)((nint)container + 4);
        nbz(code, (long*)value, (std._Container_base0*)containerBase);
        result = code;
        return result;
    }

    internal static unsafe std.ajw* nbu(std.hp* category, std.ajw* code)
    {
        std.pz* container = (std.pz*)category;
        std.ajw* result;
        int value;
        std.pz* containerBase = nct(container);
        // Takes the element pointer at offset 0 of the container.
        value = *(int*)container;
        nbz(code, (long*)value, (std._Container_base0*)containerBase);
        result = code;
        return result;
    }

    internal static unsafe double* nbv(std.js* self)
    {
        // Maps the stored 32-bit address to a double pointer through jud.
        double* result = jud(*(int*)self);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kgj(std.ez* self, std.ez* _Right)
    {
        bool result;
        uint leftSize;
        sbyte* rightData;
        // Each ez keeps its length as a 32-bit value at offset 16 and its character data behind
        // jlw. Both pairs go to kis, and its result is returned as is.
        uint rightSize = (uint)(*(int*)((nint)_Right + 16));
        rightData = jlw((std.ku*)_Right);
        leftSize = (uint)(*(int*)((nint)self + 16));
        result = kis(jlw((std.ku*)self), leftSize, rightData, rightSize);
        return result;
    }

    internal static unsafe void* nbw(IGaugePressureMeter* self, uint flag)
    {
        // Runs sxn on the meter first. Bit 1 of the flag then decides whether the 4-byte object is
        // also freed. Flag 0 only runs sxn and leaves the memory in place.
        sxn(self);
        if ((flag & 1u) != 0u)
        {
            delete((void*)self, 4u);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void nby(std.akk* self)
    {
        // Forwards to ndk, whose body is empty, so nothing is released here.
        ndk((std._Ref_count_base*)self);
    }

    internal static unsafe std.ajw* nbz(std.ajw* self, long* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        jkm((std._Iterator_base0*)self, (void*)_Pvector);
        return self;
    }

    internal static unsafe void nca(std.uc* self, ud* _First, ud* _Last, ud* _Dest, std.bf tag)
    {
        // The tag only selects this overload. The copy goes to ncs with this vector's allocator,
        // and its end pointer is dropped.
        ncs(_First, _Last, _Dest, tpk(self));
    }

    internal static unsafe uint ncb(std.uc* self)
    {
        std.wi* vector = (std.wi*)self;
        // Capacity in 16-byte elements is (end − first) >> 4.
        uint result = (uint)(*(int*)((nint)vector + 8) - *(int*)vector >> 4);
        return result;
    }

    internal static unsafe void ncc(std.js* _First, std.js* _Last)
    {
    }

    internal static unsafe double ncd(std.fv* self, double* _Left, double* _Right)
    {
        // Returns the sum of the two doubles. The functor state in self is not read.
        double sum = *_Left + *_Right;
        return sum;
    }

    /// <summary>
    /// A shared-pointer pair: the meter pointer goes to offset 0 and its reference-count block to
    /// offset 4.
    /// </summary>
    internal static unsafe void nce(std.ajz* self, IGaugePressureMeter* _Px, std._Ref_count_base* _Rx)
    {
        *(int*)self = (int)_Px;
        *(int*)((nint)self + 4) = (int)_Rx;
    }

    internal static unsafe void ncg(std.ajw* _First, std.ajw* _Last)
    {
    }

    internal static unsafe std.ajv* nch(std.ajv* _It, int offset)
    {
        // The offset argument is not read, so the same iterator comes back unchanged.
        std.ajv* result = _It;
        return result;
    }

    internal static unsafe std.hr* ncl(std.hr* _Ptr)
    {
        std.hr* result = _Ptr;
        return result;
    }

    internal static unsafe void ncm(std.akj* self, std.hr* value)
    {
        std.hr* destination;
        // Constructs the new element at the current point (offset 4) through mxh, using the
        // allocator at offset 8. It then advances the point by one 12-byte element, so the next
        // call fills the following slot.
        std.hr* source = mxf(value);
        destination = mxg(*(int*)((nint)self + 4));
        mxh(*(int*)((nint)self + 8), destination, source);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 12;
    }

    internal static unsafe long* ncn(long* _Ptr)
    {
        long* result = _Ptr;
        return result;
    }

    internal static unsafe long* nco(long* _First, long* _Last, long* _Dest)
    {
        uint byteCount;
        sbyte* destination;
        sbyte* source = (sbyte*)_First;
        long* end;
        sbyte* sourceEnd = (sbyte*)_Last;
        destination = (sbyte*)_Dest;
        // memmove is used, so the source and destination may overlap. The byte count is the raw
        // pointer gap, and the result is the destination advanced by that many bytes.
        byteCount = (uint)(int)((nint)sourceEnd - (nint)source);
        memmove((void*)destination, (void*)source, byteCount);
        end = (long*)((nint)destination + (int)byteCount);
        return end;
    }

    internal static unsafe IGaugePressureMeter** ncp(IGaugePressureMeter** _Arg)
    {
        IGaugePressureMeter** result = _Arg;
        return result;
    }

    internal static unsafe std._Ref_count_base** ncq(std._Ref_count_base** _Arg)
    {
        std._Ref_count_base** result = _Arg;
        return result;
    }

    internal static unsafe std.hr* ncr(std.hr* _Val)
    {
        std.hr* result = _Val;
        return result;
    }

    internal static unsafe std.pz* nct(std.pz* _Val)
    {
        std.pz* result = _Val;
        return result;
    }

    internal static std.fw ncu(std.fw _Val)
    {
        std.fw result = _Val;
        return result;
    }

    internal static unsafe void ncw(std.js* _It, double** _UIt)
    {
        // Dereferences the double** once and stores the resulting position in the iterator through
        // ndc.
        ndc(_It, *_UIt);
    }

    internal static unsafe std.ez* ncy(std.ez* _Ptr)
    {
        std.ez* result = _Ptr;
        return result;
    }

    internal static unsafe void ncz(std.mz* self, std.ez* value)
    {
        std.ez* destination;
        // Same pattern as ncm, but for 24-byte ez elements. jqu builds each element at the current
        // point, which then advances by 24.
        std.ez* source = jqt(value);
        destination = jqq(*(int*)((nint)self + 4));
        jqu(*(int*)((nint)self + 8), destination, source);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 24;
    }

    internal static unsafe ud* nda(ud* _Arg)
    {
        ud* result = _Arg;
        return result;
    }

    internal static unsafe void ndb(std.yh* self, ud* value)
    {
        ud* destination;
        ud* source = ndg(value);
        destination = klq(*(int*)((nint)self + 4));
        ndh(*(int*)((nint)self + 8), destination, source);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 16;
    }

    internal static unsafe void ndc(std.js* self, double* _It)
    {
        *(int*)self = jvl(_It);
    }

    internal static unsafe std.akm* ndd(std.akm* self, double** _Val1, double** _Val2)
    {
        *(int*)self = *(int*)ndi(_Val1);
        *(int*)((nint)self + 4) = *(int*)ndi(_Val2);
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool nde(std.fw* self, double* _Left, double* _Right)
    {
        int less;
        // Strict less-than on the pointed-to doubles. Equal values give false, and so does any
        // comparison involving NaN.
        if (*_Left < *_Right)
        {
            less = 1;
        }
        else
        {
            less = 0;
        }
        bool result = less != 0;
        return result;
    }

    internal static unsafe std.js* ndf(std.js* _Arg)
    {
        std.js* result = _Arg;
        return result;
    }

    internal static unsafe ud* ndg(ud* _Arg)
    {
        ud* result = _Arg;
        return result;
    }

    internal static unsafe double** ndi(double** _Arg)
    {
        double** result = _Arg;
        return result;
    }

    internal static unsafe void* ndj(std._Ref_count_base* self, type_info* type)
    {
        // Always returns null, whatever type is asked for.
        void* result = null;
        return result;
    }

    internal static unsafe void ndk(std._Ref_count_base* self)
    {
    }

    internal static unsafe std._Ref_count_base* ndl(std._Ref_count_base* self)
    {
        *(int*)((nint)self + 4) = 1;
        *(int*)((nint)self + 8) = 1;
        return self;
    }

    internal static unsafe long* ndo(long* _Arg)
    {
        long* result = _Arg;
        return result;
    }

    internal static unsafe std.chrono.gz* ndq(std.chrono.gz* self, long* _Val)
    {
        *(long*)self = *_Val;
        return self;
    }

    internal static unsafe long nds(std.chrono.gz* self)
    {
        long result = *(long*)self;
        return result;
    }

    internal static unsafe uint ndv(sbyte* _str, uint _count)
    {
        uint length = 0u;
        // MultiByteToWideChar takes an int length, so counts above int.MaxValue are rejected
        // before the cast could turn them negative.
        if (_count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        // A null output buffer with size 0 asks MultiByteToWideChar only for the number of wide
        // characters needed. The code page argument is 3.
        length = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        // A zero result for non-empty input means the conversion failed. An empty input gives 0 +
        // 1 = 1.
        if (length == 0u && _count != 0u)
        {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        // One extra slot is added for the terminating null that ndw writes. For example, 5
        // characters need a buffer of 6.
        length = length + 1u;
        uint result = length;
        return result;
    }

    internal static unsafe void ndw(char* _dest, uint _size, sbyte* _src, uint _count)
    {
        // Both the buffer size and the input length must fit in an int for the API call below.
        if (_size > 2147483647u || _count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint length = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);
        // The result must leave room for the terminator. A result equal to _size would place it
        // past the buffer. A zero result is accepted only when _size is 1, which is the size ndv
        // returns for an empty input.
        if (length >= _size || length == 0u && _size != 1u)
        {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        // Terminates the string right after the converted characters, for example at index 5 for
        // five characters in a buffer of six.
        _dest[length] = '\0';
    }

    internal static unsafe string ndy(std.ez* _from_obj)
    {
        string result;
        // Reads the length from offset 16 through ngz and the character data through jlp. ndx then
        // builds the managed string from both.
        uint size = ngz(_from_obj);
        result = ndx(jlp(_from_obj), size);
        return result;
    }

    internal static unsafe DeviceSerialNumbers* nep(DeviceSerialNumbers* self, DeviceSerialNumbers* other)
    {
        // DeviceSerialNumbers holds four 24-byte ez fields at offsets 0, 24, 48 and 72. Each is
        // assigned from the matching field of other through toj.
        toj((std.ez*)self, (std.ez*)other);
        toj((std.ez*)((nint)self + 24), (std.ez*)((nint)other + 24));
        toj((std.ez*)((nint)self + 48), (std.ez*)((nint)other + 48));
        toj((std.ez*)((nint)self + 72), (std.ez*)((nint)other + 72));
        DeviceSerialNumbers* result = self;
        return result;
    }

    internal static unsafe bool* nff(UserPreferences* self)
    {
        // Returns the address of the flag at byte offset 776 rather than its value, so callers can
        // read or write it in place.
        bool* result = (bool*)((nint)self + 776);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool nfw(ICyvoVia* self)
    {
        // The object counts as set when its byte at offset 140 is non-zero.
        bool result = *(byte*)((nint)self + 140) != 0;
        return result;
    }

    internal static unsafe TestParameters* ngj(TestParameters* self, TestParameters* other)
    {
        *(short*)self = *(short*)other;
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        jkd((std.ez*)((nint)self + 8), (std.ez*)((nint)other + 8));
        *(short*)((nint)self + 32) = *(short*)((nint)other + 32);
        *(short*)((nint)self + 34) = *(short*)((nint)other + 34);
        jkd((std.ez*)((nint)self + 36), (std.ez*)((nint)other + 36));
        TestParameters* result = self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ngk(akv* self)
    {
        // Layout of akv: byte 0 is the changed flag, byte 1 the stored value, and byte 2 marks
        // that a value has been set.
        bool result = *(byte*)((nint)self + 1) != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ngl(akv* self)
    {
        // Returns the changed flag, which ngm updates on every assignment.
        bool result = *(byte*)self != 0;
        return result;
    }

    internal static unsafe akv* ngm(akv* self, bool* rhs)
    {
        int changed;
        // The first assignment after byte 2 was cleared always counts as a change and sets byte 2.
        // Later assignments count as a change only when the new value differs from the stored one.
        // Assigning true twice leaves the flag at 0 the second time.
        if (*(byte*)((nint)self + 2) == 0)
        {
            *(sbyte*)self = 1;
            *(sbyte*)((nint)self + 2) = 1;
        }
        else
        {
            if (*(byte*)rhs != *(byte*)((nint)self + 1))
            {
                changed = 1;
            }
            else
            {
                changed = 0;
            }
            *(sbyte*)self = (sbyte)changed;
        }
        *(byte*)((nint)self + 1) = *(byte*)rhs;
        akv* result = self;
        return result;
    }

    internal static unsafe akv* ngn(akv* self, bool* init_var)
    {
        *(sbyte*)self = 1;
        *(byte*)((nint)self + 1) = *(byte*)init_var;
        *(sbyte*)((nint)self + 2) = 0;
        *(sbyte*)self = 0;
        *(sbyte*)((nint)self + 2) = 1;
        return self;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string ngo(aku* self)
    {
        string result;
        // The 32-bit slot holds a GCHandle from ngq. Reading it requires a prior ngq call and no
        // ngp call in between.
        System.IntPtr handle = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        result = (string)gcHandle.Target;
        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ngp(aku* self)
    {
        System.IntPtr handle = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // Frees the handle and zeroes the slot, so the string is no longer kept alive by this
        // holder.
        gcHandle.Free();
        *(int*)self = 0;
    }

    internal static unsafe aku* ngq(aku* self, string t)
    {
        // A normal GCHandle keeps the string reachable from unmanaged memory. Its value is stored
        // as a 32-bit int in the slot until ngp frees it.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(int*)self = handle.ToInt32();
        return self;
    }

    internal static unsafe Tympanogram* ngr(std.akw* self)
    {
        Tympanogram* last;
        std.akx* vector = (std.akx*)self;
        // Tympanogram elements are 672 bytes, so the last element starts one element before the
        // pointer at offset 4. The vector must not be empty.
        last = (Tympanogram*)(*(int*)((nint)vector + 4) - 672);
        return last;
    }

    internal static unsafe uint ngs(std.akw* self)
    {
        std.akx* vector = (std.akx*)self;
        // Count = (last − first) / 672. For example, 2016 bytes give 3 elements.
        uint count = (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 672);
        return count;
    }

    internal static unsafe void ngt(std.akw* self)
    {
        nha(self);
    }

    internal static unsafe double* tqk(std.hr* self)
    {
        // Returns the double pointer stored at offset 4 of the hr.
        double* result = (double*)*(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe double* tql(std.hr* self)
    {
        // Returns the double pointer stored at offset 0 of the hr.
        double* result = (double*)*(int*)self;
        return result;
    }

    internal static unsafe char* ngw(msclr.interop.details.hm* self)
    {
        char* result = (char*)*(int*)self;
        return result;
    }

    internal static unsafe void ngx(msclr.interop.details.hm* self)
    {
        // Hands the buffer address to swg. The field is not cleared afterwards.
        swg(*(int*)self);
    }

    internal static unsafe msclr.interop.details.hm* ngy(msclr.interop.details.hm* self, uint _size)
    {
        uint size = _size;
        uint byteCount;
        // Requests two bytes per character. Sizes above int.MaxValue request uint.MaxValue instead
        // of letting the product wrap to a small number. For example, 10 characters request 20
        // bytes.
        if (size <= 2147483647u)
        {
            byteCount = size * 2u;
        }
        else
        {
            byteCount = uint.MaxValue;
        }
        char* buffer = (char*)swe(byteCount);
        *(int*)self = (int)buffer;
        return self;
    }

    internal static unsafe uint ngz(std.ez* self)
    {
        // The ez length is the 32-bit value at offset 16.
        uint result = (uint)(*(int*)((nint)self + 16));
        return result;
    }

    internal static unsafe void nha(std.akw* self)
    {
        Tympanogram** first;
        std.akx* vector = (std.akx*)self;
        first = (Tympanogram**)vector;
        Tympanogram** end;
        Tympanogram** last = (Tympanogram**)((nint)vector + 4);
        end = (Tympanogram**)((nint)vector + 8);
        // Does nothing more when first is null, so clearing an empty vector is a no-op.
        jom((std._Container_base0*)vector);
        if (*(int*)first != 0)
        {
            // Each element is passed to nhg, and the block goes to nhh sized by its capacity. The
            // three pointers are then zeroed, so a second call finds first null and stops.
            nhg(self, *first, *last);
            std.aky* allocator = nhf(self);
            Tympanogram* storage;
            uint capacity = (uint)((*(int*)end - *(int*)first) / 672);
            storage = *first;
            nhh(allocator, storage, capacity);
            *(int*)first = 0;
            *(int*)last = 0;
            *(int*)end = 0;
        }
    }

    internal static unsafe void nhb(std.akw* self, std.akw* _Right, std._Equal_allocators tag)
    {
        // Move assignment. The current contents are released first so they are not leaked when the
        // pointers are replaced. The allocator step runs next, and nhe then takes the pointers
        // from _Right.
        nha(self);
        std.aky* rightAllocator = nhf(_Right);
        nhy(nhf(self), rightAllocator);
        nhe((std.akx*)self, (std.akx*)_Right);
    }

    internal static unsafe void nhc(std.ub* self, std.ub* _Right, std._Equal_allocators tag)
    {
        // Same sequence as nhb for the ub vector: kbn clears self, the allocator step follows, and
        // nhi moves the pointers.
        kbn(self);
        std.vl* rightAllocator = tpj(_Right);
        nhz(tpj(self), rightAllocator);
        nhi((std.xp*)self, (std.xp*)_Right);
    }

    internal static unsafe void nhd(std.hn* self, std.hn* _Right, std.bf tag)
    {
        nhj((std.ma*)self, (std.ma*)_Right);
    }

    internal static unsafe void nhe(std.akx* self, std.akx* _Right)
    {
        // Takes over all three pointers of _Right and zeroes them, so only self owns the buffer
        // afterwards.
        jvm((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    internal static unsafe std.aky* nhf(std.akw* self)
    {
        std.aky* allocator = nhk((std.akz*)self);
        return allocator;
    }

    internal static unsafe void nhg(std.akw* self, Tympanogram* _First, Tympanogram* _Last)
    {
        nia(_First, _Last, nhf(self));
    }

    internal static unsafe void nhh(std.aky* self, Tympanogram* _Ptr, uint _Count)
    {
        joq((void*)_Ptr, _Count * 672u);
    }

    internal static unsafe void nhi(std.xp* self, std.xp* _Right)
    {
        // Same steal-and-zero move as nhe, applied to the xp layout.
        jvm((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    internal static unsafe void nhj(std.ma* self, std.ma* _Right)
    {
        // Same steal-and-zero move as nhe, applied to the ma layout.
        jvm((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    internal static unsafe std.aky* nhk(std.akz* self)
    {
        std.aky* result = (std.aky*)self;
        return result;
    }

    internal static unsafe IKwEarCup* nhm(std.rv* self)
    {
        // Returns the IKwEarCup pointer stored in the holder's first field, through nic.
        IKwEarCup* result = nic((std.alc*)self);
        return result;
    }

    internal static unsafe ReflexTester* nhn(std.ala* self)
    {
        // Returns the ReflexTester pointer stored in the holder's first field, through nib.
        ReflexTester* result = nib((std.alb*)self);
        return result;
    }

    internal static unsafe double nhr(std.hr* v)
    {
        // The search starts from the value nie reads at the start of the buffer, so the vector
        // must not be empty. It then scans from mzk's pointer up to mzj's pointer and keeps any
        // larger value. For 2, 7, 5 the result is 7.
        double maximum = *nie(v);
        double* current = mzk(v);
        double* end = mzj(v);
        while (current != end)
        {
            // A strict greater-than means the first of several equal maxima is the one kept, and
            // NaN values never replace it.
            if (*current > maximum)
            {
                maximum = *current;
            }
            current = current + 1;
        }
        return maximum;
    }

    internal static unsafe std.akw* nhs(std.akw* _Val)
    {
        std.akw* result = _Val;
        return result;
    }

    internal static unsafe std.ub* nht(std.ub* _Val)
    {
        std.ub* result = _Val;
        return result;
    }

    internal static unsafe std.ho* nhu(std.ho* _Arg)
    {
        std.ho* result = _Arg;
        return result;
    }

    internal static unsafe std.ko* nhv(std.ko* self, std._One_then_variadic_args_t tag, std.ho* _Val1)
    {
        // The argument is passed through nif and then dropped. jra initialises self as an ma.
        nif(_Val1);
        jra((std.ma*)self);
        return self;
    }

    internal static unsafe std.jw* nhw(std.jw* self, std._One_then_variadic_args_t tag, std.hs* _Val1)
    {
        // The argument is passed through nig and then dropped. jur initialises self as a jx.
        nig(_Val1);
        jur((std.jx*)self);
        return self;
    }

    internal static unsafe void nhy(std.aky* _Left, std.aky* _Right)
    {
        // Only the right allocator is passed through nih, so nothing is assigned to the left one.
        nih(_Right);
    }

    internal static unsafe void nhz(std.vl* _Left, std.vl* _Right)
    {
        nii(_Right);
    }

    internal static unsafe void nia(Tympanogram* _First, Tympanogram* _Last, std.aky* _Al)
    {
        // Walks the elements in 672-byte steps and passes each one to nik, which calls nil with
        // flag 0. syj runs on every element, but no memory is freed here.
        while (_First != _Last)
        {
            nik(_Al, nij(_First));
            _First = (Tympanogram*)((nint)_First + 672);
        }
    }

    internal static unsafe ReflexTester* nib(std.alb* self)
    {
        ReflexTester* result = (ReflexTester*)*(int*)self;
        return result;
    }

    internal static unsafe IKwEarCup* nic(std.alc* self)
    {
        IKwEarCup* result = (IKwEarCup*)*(int*)self;
        return result;
    }

    internal static unsafe void nid(std.hr* self, uint _Newcapacity)
    {
        // A capacity above the limit returned by jux goes to jus. Any other capacity goes straight
        // to jtg.
        if (_Newcapacity > jux(self))
        {
            jus();
        }
        jtg(self, _Newcapacity);
    }

    internal static unsafe double* nie(std.hr* self)
    {
        double* first;
        std.jx* vector = (std.jx*)self;
        first = (double*)*(int*)vector;
        return first;
    }

    internal static unsafe std.ho* nif(std.ho* _Arg)
    {
        std.ho* result = _Arg;
        return result;
    }

    internal static unsafe std.hs* nig(std.hs* _Arg)
    {
        std.hs* result = _Arg;
        return result;
    }

    internal static unsafe std.aky* nih(std.aky* _Arg)
    {
        std.aky* result = _Arg;
        return result;
    }

    internal static unsafe std.vl* nii(std.vl* _Arg)
    {
        std.vl* result = _Arg;
        return result;
    }

    internal static unsafe Tympanogram* nij(Tympanogram* _Ptr)
    {
        Tympanogram* result = _Ptr;
        return result;
    }

    internal static unsafe void nik(std.aky* allocator, Tympanogram* _Ptr)
    {
        nil(_Ptr, 0u);
    }

    internal static unsafe void* nil(Tympanogram* self, uint flag)
    {
        // Runs syj first. Only when bit 1 of the flag is set is the 672-byte object freed as well.
        syj(self);
        if ((flag & 1u) != 0u)
        {
            delete((void*)self, 672u);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void nim()
    {
        // Each of these parameterless methods stores one function's result in one static field.
        // They share no other state.
        crh = kni();
    }

    internal static unsafe void nin()
    {
        crf = knh();
    }

    internal static unsafe void nio()
    {
        crd = kog();
    }

    internal static unsafe void nip()
    {
        crb = kof();
    }

    internal static unsafe void niq()
    {
        cqp = kqq();
    }

    internal static unsafe void nir()
    {
        cqn = kqp();
    }

    internal static unsafe void nis()
    {
        cpk = kwr();
    }

    internal static unsafe void nit()
    {
        cpi = kwq();
    }

    internal static unsafe void niu()
    {
        cpg = kxp();
    }

    internal static unsafe void niv()
    {
        cpe = kxo();
    }

    internal static unsafe void niw()
    {
        coe = lan();
    }

    internal static unsafe void nix()
    {
        coc = lam();
    }

    internal static unsafe void niy()
    {
        coa = lbl();
    }

    internal static unsafe void niz()
    {
        cny = lbk();
    }

    internal static unsafe void nja()
    {
        cnm = lel();
    }

    internal static unsafe void njb()
    {
        cnk = lek();
    }

    internal static unsafe void njc()
    {
        cmy = lgj();
    }

    internal static unsafe void njd()
    {
        cmw = lgi();
    }

    internal static unsafe void nje()
    {
        cly = lyd();
    }

    internal static unsafe void njf()
    {
        clw = lyc();
    }

    internal static unsafe void njg()
    {
        clu = lzb();
    }

    internal static unsafe void njh()
    {
        cls = lza();
    }

    internal static unsafe void nji()
    {
        clg = mcp();
    }

    internal static unsafe void njj()
    {
        cle = mco();
    }

    internal static unsafe void njk()
    {
        ckg = mld();
    }

    internal static unsafe void njl()
    {
        cke = mlc();
    }

    internal static unsafe void njm()
    {
        ckc = mmb();
    }

    internal static unsafe void njn()
    {
        cka = mma();
    }

    internal static unsafe void njo()
    {
        cjo = mqa();
    }

    internal static unsafe void njp()
    {
        cjm = mpz();
    }

    internal static double abs(double _Xx)
    {
        // Forwards to fabs, so the result has the magnitude of the argument with its sign removed.
        double result = fabs(_Xx);
        return result;
    }

    internal static unsafe FileWriter.FileWriterManaged* njr(FileWriter.FileWriterManaged* self)
    {
        // Initialises the handle with null, so the writer starts with no managed object attached.
        nlx((msclr.alo*)self, null);
        return self;
    }

    internal static unsafe void njs(FileWriter* self)
    {
        // Closes the managed object first, then frees the native holder at offset 0 and zeroes the
        // slot. A second call would find the slot zero and skip the release.
        njw(self);
        if (*(int*)self != 0)
        {
            FileWriter.FileWriterManaged* managed = (FileWriter.FileWriterManaged*)*(int*)self;
            if (managed != null)
            {
                njt(managed, 1u);
            }
            *(int*)self = 0;
        }
    }

    internal static unsafe void* njt(FileWriter.FileWriterManaged* self, uint flag)
    {
        nju(self);
        if ((flag & 1u) != 0u)
        {
            // Runs nju first. Only when bit 1 of the flag is set is the 4-byte holder freed as
            // well.
            delete((void*)self, 4u);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void nju(FileWriter.FileWriterManaged* self)
    {
        // Hands the holder to nlu as its msclr handle.
        nlu((msclr.alo*)self);
    }

    internal static unsafe void njw(FileWriter* self)
    {
        // Gets the managed object from the slot through nlv and calls Close on it.
        nlv(*(int*)self).Close();
    }

    internal static unsafe FileReader.FileReaderManaged* nkb(FileReader.FileReaderManaged* self)
    {
        // Initialises the reader's handle with null, in the same way as njr does for the writer.
        nlt((msclr.aln*)self, null);
        return self;
    }

    internal static unsafe void nkc(FileReader* self)
    {
        // Mirrors njs for readers. nkg runs first, then the holder at offset 0 goes to nkd with
        // flag 1 and the slot is zeroed.
        nkg(self);
        if (*(int*)self != 0)
        {
            FileReader.FileReaderManaged* managed = (FileReader.FileReaderManaged*)*(int*)self;
            if (managed != null)
            {
                nkd(managed, 1u);
            }
            *(int*)self = 0;
        }
    }
}
