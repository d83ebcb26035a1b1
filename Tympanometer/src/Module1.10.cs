/*
 * Handles the raw memory layout of native vectors that hold device records (144 and 204 bytes
 * each), text entries (24 bytes) and float samples, plus a two-word shared-pointer holder. Each
 * vector is three consecutive 4-byte pointers: first element, one past the last element, and end
 * of capacity. Tidy routines destroy the live range element by element, free the whole capacity
 * and then zero all three words. Reserve routines allocate a fresh buffer and leave the vector
 * empty. Guard records build elements in order and undo partial work on failure. Parameterless
 * routines recopy values from native getters into static fields, and small helpers set defaults on
 * tester and air-state structs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

internal partial class Module1
{
    /// <summary>
    /// Native import that takes a double and returns an int; the float overload below is a separate
    /// managed method with the same name.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int lround([In] double param0);

    /// <summary>
    /// Each of these parameterless routines stores the return value of one getter in one static
    /// field. The same field is often written by several routines: cnk is set by owd, pef and phh,
    /// all through lek.
    /// </summary>
    internal static unsafe void owd()
    {
        cnk = lek();
    }

    internal static unsafe void owe()
    {
        cmy = lgj();
    }

    internal static unsafe void owf()
    {
        cmw = lgi();
    }

    internal static unsafe void owg()
    {
        cly = lyd();
    }

    internal static unsafe void owh()
    {
        clw = lyc();
    }

    internal static unsafe void owi()
    {
        clu = lzb();
    }

    internal static unsafe void owj()
    {
        cls = lza();
    }

    internal static unsafe void owk()
    {
        clg = mcp();
    }

    internal static unsafe void owl()
    {
        cle = mco();
    }

    internal static unsafe void owm()
    {
        ckg = mld();
    }

    internal static unsafe void own()
    {
        cke = mlc();
    }

    internal static unsafe void owo()
    {
        ckc = mmb();
    }

    internal static unsafe void owp()
    {
        cka = mma();
    }

    internal static unsafe void owq()
    {
        cjo = mqa();
    }

    internal static unsafe void owr()
    {
        cjm = mpz();
    }

    /// <summary>
    /// Forwards the float to lroundf and returns its int result unchanged.
    /// </summary>
    internal static int lround(float _Xx)
    {
        int result = lroundf(_Xx);
        return result;
    }

    /// <summary>
    /// Destroys the object through oyo and then returns the same address. Only when bit 0 of flags
    /// is set is the 68-byte block also released, so flags 0 is used for an in-place object and 1
    /// for a heap object.
    /// </summary>
    internal static unsafe void* oyn(UC_Emc* emc, uint flags)
    {
        oyo(emc);
        if ((flags & 1u) != 0u)
        {
            delete(emc, 68u);
        }
        void* result = emc;
        return result;
    }

    /// <summary>
    /// Only the float vector at byte offset 44 inside the WavFile is handed to nwk; the rest of the
    /// struct is not touched.
    /// </summary>
    internal static unsafe void oyq(WavFile* wavFile)
    {
        nwk((std.ana*)((int)wavFile + 44));
    }

    /// <summary>
    /// Tidies the device-record vector through oze, which frees its buffer and leaves all three
    /// words zero.
    /// </summary>
    internal static unsafe void oyr(std.apx* vector)
    {
        oze(vector);
    }

    /// <summary>
    /// Releases the shared holder's reference through ozh; the object word is left as it was.
    /// </summary>
    internal static unsafe void oyt(std.apy* pointer)
    {
        ozh((std.aqa*)pointer);
    }

    /// <summary>
    /// Resets the holder to empty by zeroing both its object word and its count word, and returns
    /// the same address so the call can be chained.
    /// </summary>
    internal static unsafe std.apy* oyu(std.apy* pointer)
    {
        oza((std.aqa*)pointer);
        return pointer;
    }

    /// <summary>
    /// Clears the float vector but keeps its capacity. nxf handles the live range from first to
    /// last, and then last is set back to first. For example, if first is 0x1000 and last is
    /// 0x1010, the vector held 4 floats and now holds none, while the end word still marks the
    /// capacity.
    /// </summary>
    internal static unsafe void oyv(std.ana* vector)
    {
        std.ank* data = (std.ank*)vector;
        float** last;
        float** first = (float**)data;
        last = (float**)((int)data + 4);
        jom((std._Container_base0*)data);
        nxf(vector, *first, *last);
        *last = *first;
    }

    /// <summary>
    /// Passes the value to nrz as an alc and returns the address it was given.
    /// </summary>
    internal static unsafe std.rv* nry(std.rv* value)
    {
        nrz((std.alc*)value);
        return value;
    }

    internal static unsafe void oyy(std.to* vector)
    {
        ozl(vector);
    }

    internal static unsafe void oyz(std.apz* vector)
    {
        ozm(vector);
    }

    /// <summary>
    /// Word 0 holds the object pointer and word 4 holds the reference-count block. Both must be
    /// zero for ozh to skip the release.
    /// </summary>
    internal static unsafe std.aqa* oza(std.aqa* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((int)pointer + 4) = 0;
        return pointer;
    }

    /// <summary>
    /// The holder's first word points to a float vector. When that word is zero nothing happens;
    /// otherwise the vector is tidied through nwx, but the vector struct itself is not freed.
    /// </summary>
    internal static unsafe void ozb(std.aqb* holder)
    {
        if (*(int*)holder != 0)
        {
            nwx(*(std.ana**)holder);
        }
    }

    internal static unsafe void ozc(std.aqc* holder)
    {
        if (*(int*)holder != 0)
        {
            oze(*(std.apx**)holder);
        }
    }

    /// <summary>
    /// The allocator sits at the vector's own address, so getting it is only a pointer
    /// reinterpretation with no read.
    /// </summary>
    internal static unsafe std.aqd* ozd(std.apx* vector)
    {
        std.aqd* result = ozn((std.aqg*)vector);
        return result;
    }

    /// <summary>
    /// Tidies a USB_DeviceInfo vector. jom runs on the container base first. If the first word is
    /// zero, the vector never had a buffer and nothing more happens. Otherwise the live elements
    /// are destroyed, the whole capacity is freed, and all three words are zeroed, so a second call
    /// does nothing.
    /// </summary>
    internal static unsafe void oze(std.apx* vector)
    {
        std.aql* data = (std.aql*)vector;
        USB_DeviceInfo** first = (USB_DeviceInfo**)data;
        USB_DeviceInfo** last = (USB_DeviceInfo**)((int)data + 4);
        USB_DeviceInfo** end = (USB_DeviceInfo**)((int)data + 8);
        jom((std._Container_base0*)data);
        if (*(int*)first != 0)
        {
            ozo(vector, *first, *last);
            // Capacity comes from the end word, not the last word. For example, if end minus first
            // is 1440 bytes, the capacity is 1440 / 144 = 10 elements, and joq later gets 10 * 144
            // = 1440 bytes back even if only 3 were live.
            ozq(trc(vector), *first, (uint)(((int)*end - (int)*first) / 144));
            *(int*)first = 0;
            *(int*)last = 0;
            *(int*)end = 0;
        }
    }

    /// <summary>
    /// Points first and last at a new buffer, so the vector is empty with room for _Newcapacity
    /// records. For 5 records, end lands 720 bytes past first. Any old buffer is overwritten
    /// without being freed, so the vector must already be tidied.
    /// </summary>
    internal static unsafe void ozf(std.apx* vector, uint _Newcapacity)
    {
        std.aql* data = (std.aql*)vector;
        USB_DeviceInfo* buffer = ozp(trc(vector), _Newcapacity);
        *(USB_DeviceInfo**)data = buffer;
        *(USB_DeviceInfo**)((int)data + 4) = buffer;
        *(USB_DeviceInfo**)((int)data + 8) = (USB_DeviceInfo*)((int)buffer + (int)_Newcapacity * 144);
    }

    /// <summary>
    /// Returns the first allocator and ignores _Al; the allocators are stateless views of the
    /// vector's address.
    /// </summary>
    internal static unsafe std.aqd* ozg(std.aqd* allocator, std.aqd* _Al)
    {
        std.aqd* result = allocator;
        return result;
    }

    /// <summary>
    /// Only word 4, the count block, is checked. If it is zero the holder is empty and no release
    /// is made; otherwise ndn receives it, and the object pointer in word 0 is left for the count
    /// block to deal with.
    /// </summary>
    internal static unsafe void ozh(std.aqa* pointer)
    {
        if (*(int*)((int)pointer + 4) != 0)
        {
            ndn(*(std._Ref_count_base**)((int)pointer + 4));
        }
    }

    internal static unsafe std.anc* tqr(std.ana* vector)
    {
        std.anc* result = tqt((std.ane*)vector);
        return result;
    }

    /// <summary>
    /// Float version of reserve: the element size is 4 bytes. For 8 floats, end is placed 32 bytes
    /// after first while first and last are equal. The old buffer is not freed here.
    /// </summary>
    internal static unsafe void ozi(std.ana* vector, uint _Newcapacity)
    {
        std.ank* data = (std.ank*)vector;
        float* buffer = ozs(nxe(vector), _Newcapacity);
        *(float**)data = buffer;
        *(float**)((int)data + 4) = buffer;
        *(float**)((int)data + 8) = (float*)((int)buffer + (int)_Newcapacity * 4);
    }

    /// <summary>
    /// Move-assignment for float vectors. The destination is tidied first so that its old buffer is
    /// not lost. pak has no effect beyond returning its argument. ozr then takes over the source's
    /// three words and zeroes them, so the source ends up empty but usable.
    /// </summary>
    internal static unsafe void ozj(std.ana* vector, std.ana* _Right, std._Equal_allocators equalAllocators)
    {
        nwx(vector);
        pak(nxe(vector), nxe(_Right));
        ozr((std.ank*)vector, (std.ank*)_Right);
    }

    internal static unsafe std.anc* ozk(std.anc* allocator, std.anc* _Al)
    {
        std.anc* result = allocator;
        return result;
    }

    /// <summary>
    /// Same tidy sequence as oze, but for USB_Info records of 204 bytes. For example, end minus
    /// first equal to 2040 gives a capacity of 10, and 2040 bytes are freed.
    /// </summary>
    internal static unsafe void ozl(std.to* vector)
    {
        std.aiu* data = (std.aiu*)vector;
        USB_Info** first = (USB_Info**)data;
        USB_Info** last = (USB_Info**)((int)data + 4);
        USB_Info** end = (USB_Info**)((int)data + 8);
        jom((std._Container_base0*)data);
        if (*(int*)first != 0)
        {
            ozu(vector, *first, *last);
            ozv(ozt(vector), *first, (uint)(((int)*end - (int)*first) / 204));
            *(int*)first = 0;
            *(int*)last = 0;
            *(int*)end = 0;
        }
    }

    /// <summary>
    /// Same tidy sequence for 24-byte text entries; the elements are destroyed one by one through
    /// pao and pbk before the buffer goes back to joq.
    /// </summary>
    internal static unsafe void ozm(std.apz* vector)
    {
        std.aqv* data = (std.aqv*)vector;
        std.gn** first = (std.gn**)data;
        std.gn** last = (std.gn**)((int)data + 4);
        std.gn** end = (std.gn**)((int)data + 8);
        jom((std._Container_base0*)data);
        if (*(int*)first != 0)
        {
            ozx(vector, *first, *last);
            ozy(ozw(vector), *first, (uint)(((int)*end - (int)*first) / 24));
            *(int*)first = 0;
            *(int*)last = 0;
            *(int*)end = 0;
        }
    }

    internal static unsafe std.aqd* ozn(std.aqg* pair)
    {
        std.aqd* result = (std.aqd*)pair;
        return result;
    }

    internal static unsafe std.aqd* trc(std.apx* vector)
    {
        std.aqd* result = trd((std.aqg*)vector);
        return result;
    }

    internal static unsafe void ozo(std.apx* vector, USB_DeviceInfo* _First, USB_DeviceInfo* _Last)
    {
        pal(_First, _Last, trc(vector));
    }

    /// <summary>
    /// pam turns the count into a byte size and rejects counts whose size would overflow; jnw then
    /// allocates that many bytes.
    /// </summary>
    internal static unsafe USB_DeviceInfo* ozp(std.aqd* allocator, uint _Count)
    {
        USB_DeviceInfo* result = (USB_DeviceInfo*)jnw(pam(_Count));
        return result;
    }

    /// <summary>
    /// Frees the buffer by byte size, count times 144, and does not run destructors. The elements
    /// must already have been destroyed by ozo.
    /// </summary>
    internal static unsafe void ozq(std.aqd* allocator, USB_DeviceInfo* _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 144);
    }

    internal static unsafe std.anc* tqt(std.ane* pair)
    {
        std.anc* result = (std.anc*)pair;
        return result;
    }

    /// <summary>
    /// jvm runs first on the two container bases, and then the three pointer words are copied
    /// across and the source's three are zeroed. Zeroing the source is required: without it both
    /// vectors would later free the same buffer.
    /// </summary>
    internal static unsafe void ozr(std.ank* data, std.ank* _Right)
    {
        jvm((std._Container_base0*)data, (std._Container_base0*)_Right);
        *(int*)data = *(int*)_Right;
        *(int*)((int)data + 4) = *(int*)((int)_Right + 4);
        *(int*)((int)data + 8) = *(int*)((int)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((int)_Right + 4) = 0;
        *(int*)((int)_Right + 8) = 0;
    }

    /// <summary>
    /// The byte size comes from jja(_Count) rather than an inline multiply, unlike the record
    /// allocators.
    /// </summary>
    internal static unsafe float* ozs(std.anc* allocator, uint _Count)
    {
        float* result = (float*)jnw(jja(_Count));
        return result;
    }

    internal static unsafe std.aqh* ozt(std.to* vector)
    {
        std.aqh* result = ozz((std.aqj*)vector);
        return result;
    }

    internal static unsafe void ozu(std.to* vector, USB_Info* _First, USB_Info* _Last)
    {
        pan(_First, _Last, ozt(vector));
    }

    internal static unsafe void ozv(std.aqh* allocator, USB_Info* _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 204);
    }

    internal static unsafe std.aqi* ozw(std.apz* vector)
    {
        std.aqi* result = paa((std.aqk*)vector);
        return result;
    }

    internal static unsafe void ozx(std.apz* vector, std.gn* _First, std.gn* _Last)
    {
        pao(_First, _Last, ozw(vector));
    }

    internal static unsafe void ozy(std.aqi* allocator, std.gn* _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 24);
    }

    internal static unsafe std.aqd* trd(std.aqg* pair)
    {
        std.aqd* result = (std.aqd*)pair;
        return result;
    }

    internal static unsafe std.aqh* ozz(std.aqj* pair)
    {
        std.aqh* result = (std.aqh*)pair;
        return result;
    }

    internal static unsafe std.aqi* paa(std.aqk* pair)
    {
        std.aqi* result = (std.aqi*)pair;
        return result;
    }

    internal static unsafe ICyvoVia* pac(std.apy* pointer)
    {
        ICyvoVia* result = par((std.aqa*)pointer);
        return result;
    }

    /// <summary>
    /// Builds a vector-and-allocator pair. The allocator argument only passes through paw, and pap
    /// zeroes the three vector words, so the new vector starts empty with no buffer.
    /// </summary>
    internal static unsafe std.aqg* pae(std.aqg* pair, std._One_then_variadic_args_t tag, std.aqd* _Val1)
    {
        paw(_Val1);
        pap((std.aql*)pair);
        return pair;
    }

    /// <summary>
    /// Copies the range from _First to _Last into the storage at _Dest through pax, using the
    /// vector's allocator, and returns what pax returns.
    /// </summary>
    internal static unsafe USB_DeviceInfo* paf(std.apx* vector, USB_DeviceInfo* _First, USB_DeviceInfo* _Last, USB_DeviceInfo* _Dest)
    {
        USB_DeviceInfo* result = pax(_First, _Last, _Dest, trc(vector));
        return result;
    }

    internal static unsafe std.ana* pag(std.ana* _Val)
    {
        std.ana* result = _Val;
        return result;
    }

    internal static unsafe std.ane* pah(std.ane* pair, std._One_then_variadic_args_t tag, std.anc* _Val1)
    {
        pay(_Val1);
        pas((std.ank*)pair);
        return pair;
    }

    /// <summary>
    /// Float copy into _Dest through paz. It returns the address just past the last float written,
    /// which the caller can use as the new last pointer.
    /// </summary>
    internal static unsafe float* pai(std.ana* vector, float* _First, float* _Last, float* _Dest)
    {
        float* result = paz(_First, _Last, _Dest, nxe(vector));
        return result;
    }

    /// <summary>
    /// Builds an empty float pair with no allocator argument: pat only returns its input, and pas
    /// zeroes the three pointer words.
    /// </summary>
    internal static unsafe std.ane* paj(std.ane* pair, std._Zero_then_variadic_args_t tag)
    {
        pat((std.anc*)pair);
        pas((std.ank*)pair);
        return pair;
    }

    /// <summary>
    /// Only calls pba on _Right, which returns it unchanged, so _Left is never touched and no
    /// allocator state moves.
    /// </summary>
    internal static unsafe void pak(std.anc* _Left, std.anc* _Right)
    {
        pba(_Right);
    }

    /// <summary>
    /// Destroys each record in place from _First up to _Last and frees nothing, because pbc calls
    /// pbi with flags 0. An empty range, where _First equals _Last, makes no calls.
    /// </summary>
    internal static unsafe void pal(USB_DeviceInfo* _First, USB_DeviceInfo* _Last, std.aqd* _Al)
    {
        while (_First != _Last)
        {
            pbc(_Al, pbb(_First));
            _First = &_First[1];
        }
    }

    internal static uint pam(uint _Count)
    {
        uint result;
        // The limit is the largest count whose size in bytes still fits in a uint. 29826161 * 144
        // = 4294967184, while one more element would pass 4294967295. Counts above the limit go to
        // jnt before the multiply.
        if (_Count > 29826161)
        {
            jnt();
        }
        result = _Count * 144;
        return result;
    }

    /// <summary>
    /// Same in-place destroy loop as pal, for 204-byte USB_Info records, with pbj called using
    /// flags 0.
    /// </summary>
    internal static unsafe void pan(USB_Info* _First, USB_Info* _Last, std.aqh* _Al)
    {
        while (_First != _Last)
        {
            pbe(_Al, pbd(_First));
            _First = &_First[1];
        }
    }

    /// <summary>
    /// Same destroy loop for 24-byte text entries, through pbk with flags 0, so only jlf runs on
    /// each entry.
    /// </summary>
    internal static unsafe void pao(std.gn* _First, std.gn* _Last, std.aqi* _Al)
    {
        while (_First != _Last)
        {
            pbg(_Al, pbf(_First));
            _First = &_First[1];
        }
    }

    internal static unsafe std.aql* pap(std.aql* data)
    {
        *(int*)data = 0;
        *(int*)((int)data + 4) = 0;
        *(int*)((int)data + 8) = 0;
        return data;
    }

    /// <summary>
    /// Passes both holders to pau, which works on them word by word: object words together, count
    /// words together.
    /// </summary>
    internal static unsafe void paq(std.apy* pointer, std.apy* _Other)
    {
        pau((std.aqa*)pointer, (std.aqa*)_Other);
    }

    /// <summary>
    /// Reads the raw object pointer from word 0 without touching the reference count.
    /// </summary>
    internal static unsafe ICyvoVia* par(std.aqa* pointer)
    {
        ICyvoVia* result = *(ICyvoVia**)pointer;
        return result;
    }

    internal static unsafe std.ank* pas(std.ank* data)
    {
        *(int*)data = 0;
        *(int*)((int)data + 4) = 0;
        *(int*)((int)data + 8) = 0;
        return data;
    }

    internal static unsafe std.anc* pat(std.anc* allocator)
    {
        std.anc* result = allocator;
        return result;
    }

    /// <summary>
    /// pbh gets the object words at offset 0, and naz gets the count-block words at offset 4, so
    /// the two fields of each holder are always handled in matching pairs.
    /// </summary>
    internal static unsafe void pau(std.aqa* pointer, std.aqa* _Right)
    {
        pbh((ICyvoVia**)pointer, (ICyvoVia**)_Right);
        naz((std._Ref_count_base**)((int)pointer + 4), (std._Ref_count_base**)((int)_Right + 4));
    }

    internal static unsafe std.aqd* paw(std.aqd* _Arg)
    {
        std.aqd* result = _Arg;
        return result;
    }

    internal static unsafe std.anc* pay(std.anc* _Arg)
    {
        std.anc* result = _Arg;
        return result;
    }

    /// <summary>
    /// pcb's own return value is not used; the end of the destination is worked out again from the
    /// source length.
    /// </summary>
    internal static unsafe float* paz(float* _First, float* _Last, float* _Dest, std.anc* _Al)
    {
        float* first = pbz(_First);
        float* last = pbz(_Last);
        pcb(first, last, pca(_Dest));
        // The destination is advanced by the number of floats copied, times 4. For example, first
        // at 0x100 and last at 0x10C give 12 bytes, 12 >> 2 = 3 floats, and a new _Dest 12 bytes
        // further on.
        _Dest = (float*)((int)_Dest + (((int)last - (int)first) >> 2) * 4);
        float* result = _Dest;
        return result;
    }

    internal static unsafe std.anc* pba(std.anc* _Arg)
    {
        std.anc* result = _Arg;
        return result;
    }

    internal static unsafe USB_DeviceInfo* pbb(USB_DeviceInfo* _Ptr)
    {
        USB_DeviceInfo* result = _Ptr;
        return result;
    }

    internal static unsafe void pbc(std.aqd* allocator, USB_DeviceInfo* _Ptr)
    {
        pbi(_Ptr, 0u);
    }

    internal static unsafe USB_Info* pbd(USB_Info* _Ptr)
    {
        USB_Info* result = _Ptr;
        return result;
    }

    internal static unsafe void pbe(std.aqh* allocator, USB_Info* _Ptr)
    {
        pbj(_Ptr, 0u);
    }

    internal static unsafe std.gn* pbf(std.gn* _Ptr)
    {
        std.gn* result = _Ptr;
        return result;
    }

    internal static unsafe void pbg(std.aqi* allocator, std.gn* _Ptr)
    {
        pbk(_Ptr, 0u);
    }

    /// <summary>
    /// oyp always runs to destroy the record. Only with bit 0 of flags set is its 144-byte block
    /// also released; the destroy loops pass 0 because the record lives inside a vector buffer.
    /// </summary>
    internal static unsafe void* pbi(USB_DeviceInfo* info, uint flags)
    {
        oyp(info);
        if ((flags & 1u) != 0u)
        {
            delete(info, 144u);
        }
        void* result = info;
        return result;
    }

    /// <summary>
    /// Same pattern for 204-byte USB_Info: pbl destroys the record, and bit 0 decides whether the
    /// block is also released.
    /// </summary>
    internal static unsafe void* pbj(USB_Info* info, uint flags)
    {
        pbl(info);
        if ((flags & 1u) != 0u)
        {
            delete(info, 204u);
        }
        void* result = info;
        return result;
    }

    /// <summary>
    /// jlf destroys the text entry; bit 0 of flags adds the release of its 24 bytes.
    /// </summary>
    internal static unsafe void* pbk(std.gn* text, uint flags)
    {
        jlf(text);
        if ((flags & 1u) != 0u)
        {
            delete(text, 24u);
        }
        void* result = text;
        return result;
    }

    /// <summary>
    /// Commits the guard's work. The start word is set equal to the current word, so a later pbn
    /// sees an empty range and leaves the records it built alone. It returns the current position,
    /// which is one past the last record built.
    /// </summary>
    internal static unsafe USB_DeviceInfo* pbm(std.aqo* guard)
    {
        *(USB_DeviceInfo**)guard = *(USB_DeviceInfo**)((int)guard + 4);
        USB_DeviceInfo* result = *(USB_DeviceInfo**)((int)guard + 4);
        return result;
    }

    /// <summary>
    /// Cleans up after a failed build. It destroys every record from the guard's start up to its
    /// current position using the allocator in word 8. After pbm has run, this range is empty.
    /// </summary>
    internal static unsafe void pbn(std.aqo* guard)
    {
        pal(*(USB_DeviceInfo**)guard, *(USB_DeviceInfo**)((int)guard + 4), *(std.aqd**)((int)guard + 8));
    }

    /// <summary>
    /// Starts a guard with start and current both at _Dest and the allocator in word 8. Nothing has
    /// been built yet, so pbn would destroy nothing.
    /// </summary>
    internal static unsafe std.aqo* pbo(std.aqo* guard, USB_DeviceInfo* _Dest, std.aqd* _Al_)
    {
        *(USB_DeviceInfo**)guard = _Dest;
        *(USB_DeviceInfo**)((int)guard + 4) = _Dest;
        *(std.aqd**)((int)guard + 8) = _Al_;
        return guard;
    }

    /// <summary>
    /// The managed object pointer sits at byte 12 of this count block. If it is null nothing is
    /// called; otherwise jzy receives it with flags 1, and the pointer value it returns is not
    /// used.
    /// </summary>
    internal static unsafe void pbq(std.aqp* refCount)
    {
        ICyvoVia* cont = *(ICyvoVia**)((int)refCount + 12);
        void* ptr = ((cont != null) ? jzy(cont, 1u) : null);
    }

    /// <summary>
    /// Same null-checked call to jzy with flags 1, but the pointer is read from word 0 of the
    /// deleter.
    /// </summary>
    internal static unsafe void pbs(std.aqq* deleter)
    {
        ICyvoVia* cont = *(ICyvoVia**)deleter;
        void* ptr = ((cont != null) ? jzy(cont, 1u) : null);
    }

    /// <summary>
    /// Stores the pointer for a later pbs and returns the deleter.
    /// </summary>
    internal static unsafe std.aqq* pbt(std.aqq* deleter, ICyvoVia* _Ptr_)
    {
        *(ICyvoVia**)deleter = _Ptr_;
        return deleter;
    }

    internal static unsafe void pbv(std.aqp* refCount)
    {
        ndk((std._Ref_count_base*)refCount);
    }

    /// <summary>
    /// Fills both holder words directly, with no change to any count. The caller must already own a
    /// reference in _Rx.
    /// </summary>
    internal static unsafe void pbw(std.apy* pointer, ICyvoVia* _Px, std._Ref_count_base* _Rx)
    {
        *(ICyvoVia**)pointer = _Px;
        *(std._Ref_count_base**)((int)pointer + 4) = _Rx;
    }

    internal static unsafe USB_DeviceInfo* pbx(USB_DeviceInfo* _Ptr)
    {
        USB_DeviceInfo* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Copy-builds _Val at the guard's current slot through pce, and only then moves current
    /// forward by 144. A failure during the build therefore leaves current before the half-built
    /// slot, and pbn will not destroy it.
    /// </summary>
    internal static unsafe void pby(std.aqo* guard, USB_DeviceInfo* _Val)
    {
        pce(*(std.aqd**)((int)guard + 8), pbb(*(USB_DeviceInfo**)((int)guard + 4)), pcd(_Val));
        *(int*)((int)guard + 4) = *(int*)((int)guard + 4) + 144;
    }

    internal static unsafe float* pbz(float* _Ptr)
    {
        float* result = _Ptr;
        return result;
    }

    internal static unsafe float* pca(float* _Ptr)
    {
        float* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Copies _Last minus _First bytes with memmove, so overlapping source and destination ranges
    /// are allowed. It returns _Dest plus that byte count.
    /// </summary>
    internal static unsafe float* pcb(float* _First, float* _Last, float* _Dest)
    {
        uint num = (uint)((int)_Last - (int)_First);
        sbyte* source = (sbyte*)_First;
        sbyte* destination;
        destination = (sbyte*)_Dest;
        memmove(destination, source, num);
        float* result = (float*)((int)destination + (int)num);
        return result;
    }

    internal static unsafe ICyvoVia** pcc(ICyvoVia** _Arg)
    {
        ICyvoVia** result = _Arg;
        return result;
    }

    internal static unsafe USB_DeviceInfo* pcd(USB_DeviceInfo* _Arg)
    {
        USB_DeviceInfo* result = _Arg;
        return result;
    }

    internal static unsafe void pce(std.aqd* allocator, USB_DeviceInfo* _Ptr, USB_DeviceInfo* _Val)
    {
        pcf((USB_DeviceInfo*)@new(144u, _Ptr), pcd(_Val));
    }

    /// <summary>
    /// If the holder's first word is non-zero, the text vector it points to is tidied through ozm;
    /// otherwise nothing happens.
    /// </summary>
    internal static unsafe void pci(std.aqt* holder)
    {
        if (*(int*)holder != 0)
        {
            ozm(*(std.apz**)holder);
        }
    }

    /// <summary>
    /// If the holder's first word is non-zero, the USB_Info vector it points to is tidied through
    /// ozl; otherwise nothing happens.
    /// </summary>
    internal static unsafe void pcj(std.aqu* holder)
    {
        if (*(int*)holder != 0)
        {
            ozl(*(std.to**)holder);
        }
    }

    internal static unsafe std.aqh* tre(std.to* vector)
    {
        std.aqh* result = trg((std.aqj*)vector);
        return result;
    }

    /// <summary>
    /// Reserve for USB_Info vectors: pcu checks the count for overflow and jnw allocates. For 3
    /// records, end is placed 612 bytes after first.
    /// </summary>
    internal static unsafe void pck(std.to* vector, uint _Newcapacity)
    {
        std.aiu* data = (std.aiu*)vector;
        USB_Info* buffer = pco(ozt(vector), _Newcapacity);
        *(USB_Info**)data = buffer;
        *(USB_Info**)((int)data + 4) = buffer;
        *(USB_Info**)((int)data + 8) = (USB_Info*)((int)buffer + (int)_Newcapacity * 204);
    }

    internal static unsafe std.aqh* pcl(std.aqh* allocator, std.aqh* _Al)
    {
        std.aqh* result = allocator;
        return result;
    }

    internal static unsafe std.aqi* trf(std.apz* vector)
    {
        std.aqi* result = trh((std.aqk*)vector);
        return result;
    }

    /// <summary>
    /// Reserve for text vectors: 24 bytes each, so 10 entries put end 240 bytes after first. jrn
    /// supplies the byte size.
    /// </summary>
    internal static unsafe void pcm(std.apz* vector, uint _Newcapacity)
    {
        std.aqv* data = (std.aqv*)vector;
        std.gn* buffer = pcp(ozw(vector), _Newcapacity);
        *(std.gn**)data = buffer;
        *(std.gn**)((int)data + 4) = buffer;
        *(std.gn**)((int)data + 8) = (std.gn*)((int)buffer + (int)_Newcapacity * 24);
    }

    internal static unsafe std.aqi* pcn(std.aqi* allocator, std.aqi* _Al)
    {
        std.aqi* result = allocator;
        return result;
    }

    internal static unsafe std.aqh* trg(std.aqj* pair)
    {
        std.aqh* result = (std.aqh*)pair;
        return result;
    }

    internal static unsafe USB_Info* pco(std.aqh* allocator, uint _Count)
    {
        USB_Info* result = (USB_Info*)jnw(pcu(_Count));
        return result;
    }

    internal static unsafe std.aqi* trh(std.aqk* pair)
    {
        std.aqi* result = (std.aqi*)pair;
        return result;
    }

    internal static unsafe std.gn* pcp(std.aqi* allocator, uint _Count)
    {
        std.gn* result = (std.gn*)jnw(jrn(_Count));
        return result;
    }

    internal static unsafe std.aqj* pcq(std.aqj* pair, std._One_then_variadic_args_t tag, std.aqh* _Val1)
    {
        pcx(_Val1);
        pcv((std.aiu*)pair);
        return pair;
    }

    internal static unsafe USB_Info* pcr(std.to* vector, USB_Info* _First, USB_Info* _Last, USB_Info* _Dest)
    {
        USB_Info* result = pcy(_First, _Last, _Dest, ozt(vector));
        return result;
    }

    internal static unsafe std.aqk* pcs(std.aqk* pair, std._One_then_variadic_args_t tag, std.aqi* _Val1)
    {
        pcz(_Val1);
        pcw((std.aqv*)pair);
        return pair;
    }

    internal static unsafe std.gn* pct(std.apz* vector, std.gn* _First, std.gn* _Last, std.gn* _Dest)
    {
        std.gn* result = pda(_First, _Last, _Dest, ozw(vector));
        return result;
    }

    internal static uint pcu(uint _Count)
    {
        uint result;
        // The same overflow limit for 204-byte records. 21053761 * 204 = 4294967244 still fits in
        // a uint, and one more element would not.
        if (_Count > 21053761)
        {
            jnt();
        }
        result = _Count * 204;
        return result;
    }

    internal static unsafe std.aiu* pcv(std.aiu* data)
    {
        *(int*)data = 0;
        *(int*)((int)data + 4) = 0;
        *(int*)((int)data + 8) = 0;
        return data;
    }

    internal static unsafe std.aqv* pcw(std.aqv* data)
    {
        *(int*)data = 0;
        *(int*)((int)data + 4) = 0;
        *(int*)((int)data + 8) = 0;
        return data;
    }

    internal static unsafe std.aqh* pcx(std.aqh* _Arg)
    {
        std.aqh* result = _Arg;
        return result;
    }

    internal static unsafe std.aqi* pcz(std.aqi* _Arg)
    {
        std.aqi* result = _Arg;
        return result;
    }

    /// <summary>
    /// Commits a text-entry guard the same way pbm does, by setting the start word equal to the
    /// current word.
    /// </summary>
    internal static unsafe std.gn* pdb(std.aqw* guard)
    {
        *(std.gn**)guard = *(std.gn**)((int)guard + 4);
        std.gn* result = *(std.gn**)((int)guard + 4);
        return result;
    }

    /// <summary>
    /// Destroys the text entries built so far by this guard, from start up to current.
    /// </summary>
    internal static unsafe void pdc(std.aqw* guard)
    {
        pao(*(std.gn**)guard, *(std.gn**)((int)guard + 4), *(std.aqi**)((int)guard + 8));
    }

    /// <summary>
    /// Starts a text-entry guard with an empty range at _Dest and the allocator in word 8.
    /// </summary>
    internal static unsafe std.aqw* pdd(std.aqw* guard, std.gn* _Dest, std.aqi* _Al_)
    {
        *(std.gn**)guard = _Dest;
        *(std.gn**)((int)guard + 4) = _Dest;
        *(std.aqi**)((int)guard + 8) = _Al_;
        return guard;
    }

    /// <summary>
    /// Commits a USB_Info guard by setting start equal to current and returns the current position.
    /// </summary>
    internal static unsafe USB_Info* pde(std.aqx* guard)
    {
        *(USB_Info**)guard = *(USB_Info**)((int)guard + 4);
        USB_Info* result = *(USB_Info**)((int)guard + 4);
        return result;
    }

    /// <summary>
    /// Destroys the USB_Info records built so far by this guard, from start up to current.
    /// </summary>
    internal static unsafe void pdf(std.aqx* guard)
    {
        pan(*(USB_Info**)guard, *(USB_Info**)((int)guard + 4), *(std.aqh**)((int)guard + 8));
    }

    /// <summary>
    /// Starts a USB_Info guard with start and current at _Dest and no records built yet.
    /// </summary>
    internal static unsafe std.aqx* pdg(std.aqx* guard, USB_Info* _Dest, std.aqh* _Al_)
    {
        *(USB_Info**)guard = _Dest;
        *(USB_Info**)((int)guard + 4) = _Dest;
        *(std.aqh**)((int)guard + 8) = _Al_;
        return guard;
    }

    /// <summary>
    /// Another set of field refreshes. crh is set from kni here and again in pgs, so running either
    /// one gives the same result.
    /// </summary>
    internal static unsafe void pdh()
    {
        crh = kni();
    }

    internal static unsafe void pdi()
    {
        crf = knh();
    }

    internal static unsafe USB_Info* pdj(USB_Info* _Ptr)
    {
        USB_Info* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Builds the USB_Info copy first and then advances current by 204, keeping pdf's cleanup range
    /// limited to fully built records.
    /// </summary>
    internal static unsafe void pdk(std.aqx* guard, USB_Info* _Val)
    {
        pds(*(std.aqh**)((int)guard + 8), pbd(*(USB_Info**)((int)guard + 4)), pdr(_Val));
        *(int*)((int)guard + 4) = *(int*)((int)guard + 4) + 204;
    }

    internal static unsafe std.gn* pdl(std.gn* _Ptr)
    {
        std.gn* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Builds the text-entry copy first and then advances current by 24, the size of one entry.
    /// </summary>
    internal static unsafe void pdm(std.aqw* guard, std.gn* _Val)
    {
        pdu(*(std.aqi**)((int)guard + 8), pbf(*(std.gn**)((int)guard + 4)), pdt(_Val));
        *(int*)((int)guard + 4) = *(int*)((int)guard + 4) + 24;
    }

    internal static unsafe void pdn()
    {
        crd = kog();
    }

    internal static unsafe void pdo()
    {
        crb = kof();
    }

    internal static unsafe void pdp()
    {
        cqp = kqq();
    }

    internal static unsafe void pdq()
    {
        cqn = kqp();
    }

    internal static unsafe USB_Info* pdr(USB_Info* _Arg)
    {
        USB_Info* result = _Arg;
        return result;
    }

    internal static unsafe void pds(std.aqh* allocator, USB_Info* _Ptr, USB_Info* _Val)
    {
        // Placement build of a 204-byte USB_Info at _Ptr, copied from _Val by pdv. No allocation
        // is made.
        pdv((USB_Info*)@new(204u, _Ptr), pdr(_Val));
    }

    internal static unsafe std.gn* pdt(std.gn* _Arg)
    {
        std.gn* result = _Arg;
        return result;
    }

    internal static unsafe void pdu(std.aqi* allocator, std.gn* _Ptr, std.gn* _Val)
    {
        // Placement build of a 24-byte text entry at _Ptr, copied from _Val by jkl.
        jkl((std.gn*)@new(24u, _Ptr), pdt(_Val));
    }

    internal static unsafe void pdw()
    {
        cpk = kwr();
    }

    internal static unsafe void pdx()
    {
        cpi = kwq();
    }

    internal static unsafe void pdy()
    {
        cpg = kxp();
    }

    internal static unsafe void pdz()
    {
        cpe = kxo();
    }

    internal static unsafe void pea()
    {
        coe = lan();
    }

    internal static unsafe void peb()
    {
        coc = lam();
    }

    internal static unsafe void pec()
    {
        coa = lbl();
    }

    internal static unsafe void ped()
    {
        cny = lbk();
    }

    internal static unsafe void pee()
    {
        cnm = lel();
    }

    internal static unsafe void pef()
    {
        cnk = lek();
    }

    internal static unsafe void peg()
    {
        cmy = lgj();
    }

    internal static unsafe void peh()
    {
        cmw = lgi();
    }

    internal static unsafe void pei()
    {
        cly = lyd();
    }

    internal static unsafe void pej()
    {
        clw = lyc();
    }

    internal static unsafe void pek()
    {
        clu = lzb();
    }

    internal static unsafe void pel()
    {
        cls = lza();
    }

    internal static unsafe void pem()
    {
        clg = mcp();
    }

    internal static unsafe void pen()
    {
        cle = mco();
    }

    internal static unsafe void peo()
    {
        ckg = mld();
    }

    internal static unsafe void peq()
    {
        cke = mlc();
    }

    internal static unsafe void per()
    {
        ckc = mmb();
    }

    internal static unsafe void pes()
    {
        cka = mma();
    }

    internal static unsafe void pet()
    {
        cjo = mqa();
    }

    internal static unsafe void peu()
    {
        cjm = mpz();
    }

    /// <summary>
    /// Gets the text entry's character pointer through jkn and returns it without copying.
    /// </summary>
    internal static unsafe char* pev(std.gn* text)
    {
        char* result = jkn((std.jl*)text);
        return result;
    }

    /// <summary>
    /// Writes only the single flag byte at offset 216 of the tester; all other tester fields stay
    /// as they were.
    /// </summary>
    internal static unsafe void pgq(ReflexTester* tester, [MarshalAs(UnmanagedType.U1)] bool steady_only)
    {
        *(bool*)((int)tester + 216) = steady_only;
    }

    /// <summary>
    /// Sets the three doubles at offsets 0, 8 and 16 to 25.0, 100.0 and 30.0 and returns the same
    /// struct. Any other fields are not written.
    /// </summary>
    internal static unsafe AirState* pgr(AirState* state)
    {
        *(double*)state = 25.0;
        *(double*)((int)state + 8) = 100.0;
        *(double*)((int)state + 16) = 30.0;
        return state;
    }

    /// <summary>
    /// These refresh routines set the same fields as pdh through peu above, each from the same
    /// getter.
    /// </summary>
    internal static unsafe void pgs()
    {
        crh = kni();
    }

    internal static unsafe void pgt()
    {
        crf = knh();
    }

    internal static unsafe void pgu()
    {
        crd = kog();
    }

    internal static unsafe void pgv()
    {
        crb = kof();
    }

    internal static unsafe void pgw()
    {
        cqp = kqq();
    }

    internal static unsafe void pgx()
    {
        cqn = kqp();
    }

    internal static unsafe void pgy()
    {
        cpk = kwr();
    }

    internal static unsafe void pgz()
    {
        cpi = kwq();
    }

    internal static unsafe void pha()
    {
        cpg = kxp();
    }

    internal static unsafe void phb()
    {
        cpe = kxo();
    }

    internal static unsafe void phc()
    {
        coe = lan();
    }

    internal static unsafe void phd()
    {
        coc = lam();
    }

    internal static unsafe void phe()
    {
        coa = lbl();
    }

    internal static unsafe void phf()
    {
        cny = lbk();
    }

    internal static unsafe void phg()
    {
        cnm = lel();
    }

    internal static unsafe void phh()
    {
        cnk = lek();
    }

    internal static unsafe void phi()
    {
        cmy = lgj();
    }

    internal static unsafe void phj()
    {
        cmw = lgi();
    }

    internal static unsafe void phk()
    {
        cly = lyd();
    }

    internal static unsafe void phl()
    {
        clw = lyc();
    }

    internal static unsafe void phm()
    {
        clu = lzb();
    }

    internal static unsafe void phn()
    {
        cls = lza();
    }

    internal static unsafe void pho()
    {
        clg = mcp();
    }

    internal static unsafe void php()
    {
        cle = mco();
    }

    internal static unsafe void phq()
    {
        ckg = mld();
    }

    internal static unsafe void phr()
    {
        cke = mlc();
    }

    internal static unsafe void phs()
    {
        ckc = mmb();
    }

    internal static unsafe void pht()
    {
        cka = mma();
    }

    internal static unsafe void phu()
    {
        cjo = mqa();
    }

    internal static unsafe void phv()
    {
        cjm = mpz();
    }

    /// <summary>
    /// pjs destroys the sweep. Bit 0 of flags also releases its 272-byte block, and the address is
    /// returned either way.
    /// </summary>
    internal static unsafe void* pjr(FirmwareTestPressureSweep* sweep, uint flags)
    {
        pjs(sweep);
        if ((flags & 1u) != 0u)
        {
            delete(sweep, 272u);
        }
        void* result = sweep;
        return result;
    }

    /// <summary>
    /// Assignment: mvm first works on the target's own contents, and pkf then fills the target from
    /// _Other. Returning the target allows chained assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ajz* mut(std.ajz* target, std.ajz* _Other)
    {
        mvm((std.aka*)target);
        pkf((std.aka*)target, _Other);
        return target;
    }

    /// <summary>
    /// The second argument is ignored, and the holder ends up with both words zero, the same as the
    /// one-argument overload.
    /// </summary>
    internal static unsafe std.apy* oyu(std.apy* pointer, void* nullPointer)
    {
        oza((std.aqa*)pointer);
        return pointer;
    }

    /// <summary>
    /// Reads the address stored at offset 4 of the tree and steps back 8 bytes. For a stored value
    /// of 0x2008 it returns 0x2000. tri gives exactly the same result.
    /// </summary>
    internal static unsafe long* pjw(std.hp* tree)
    {
        long* result = (long*)(*(int*)((int)tree + 4) - 8);
        return result;
    }

    internal static unsafe long* tri(std.hp* tree)
    {
        long* result = (long*)(*(int*)((int)tree + 4) - 8);
        return result;
    }

    /// <summary>
    /// Returns the address stored in the tree's first word, reinterpreted as a pointer to long,
    /// with no offset.
    /// </summary>
    internal static unsafe long* tqq(std.hp* tree)
    {
        long* result = (long*)*(int*)tree;
        return result;
    }
}
