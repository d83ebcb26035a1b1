/*
 * Keeps the data buffers and callbacks behind a tympanometry measurement by working directly on
 * raw memory. Each vector is three four-byte pointers: the first element at offset 0, one past the
 * last element at 4, and one past the capacity at 8. Sizes and capacities come from byte
 * differences divided by the element width: 8 for Int64, 16 for complex values and 12 for entries.
 * Growth, construction at the end and teardown always go through the same steps in the same order.
 * The other routines set the stable-reading thresholds, store progress, compute phase angles,
 * route bound callbacks to pwu and fill a set of static fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Empties the Int64 vector but keeps its storage: mwq receives the old [first, last) range,
    /// then last is set back to first, so capacity (end minus first) stays the same.
    /// </summary>
    internal static unsafe void ClearInt64Vector(std.hp* vector)
    {
        std.pz* data = (std.pz*)vector;
        long** first = (long**)data;
        long** last = (long**)((nint)data + 4);
        jom((std._Container_base0*)data);
        mwq(vector, *first, *last);
        *last = *first;
    }

    /// <summary>
    /// Returns last minus one element, the final Int64. The caller must make sure the vector holds
    /// at least one element, because nothing here checks for an empty vector.
    /// </summary>
    internal static unsafe double* DoubleVectorBack(std.hr* vector)
    {
        std.jx* data = (std.jx*)vector;
        double* result = *(double**)((nint)data + 4) - 1;
        return result;
    }

    /// <summary>
    /// Returns the first pointer as it is. On a vector that has never allocated storage this is
    /// whatever the first slot holds.
    /// </summary>
    internal static unsafe double* DoubleVectorFront(std.hr* vector)
    {
        std.jx* data = (std.jx*)vector;
        double* result = *(double**)data;
        return result;
    }

    /// <summary>
    /// Does the same as ClearInt64Vector for doubles: jtm receives the old range, last snaps back
    /// to first, and the allocated block and its capacity are kept.
    /// </summary>
    internal static unsafe void ClearDoubleVector(std.hr* vector)
    {
        std.jx* data = (std.jx*)vector;
        double** first = (double**)data;
        double** last = (double**)((nint)data + 4);
        jom((std._Container_base0*)data);
        jtm(vector, *first, *last);
        *last = *first;
    }

    /// <summary>
    /// Because SkipInt64AllocatorMove does nothing, the target keeps its own allocator, and only
    /// the element range [right.first, right.last) is handed to pki.
    /// </summary>
    internal static unsafe void MoveAssignInt64Vector(std.hp* vector, std.hp* _Right, std.bx tag)
    {
        std.ju* rightAllocator = tqg(_Right);
        SkipInt64AllocatorMove(mwd(vector), rightAllocator);
        std.pz* right = (std.pz*)_Right;
        pki(vector, *(long**)right, *(long**)((nint)right + 4));
    }

    /// <summary>
    /// The word at offset 4 of _Other is passed to ntl only when it is nonzero, and this happens
    /// before both words are copied, so an empty source is copied without any call.
    /// </summary>
    internal static unsafe void CopySharedPointer(std.aka* pointer, std.ajz* _Other)
    {
        if (*(int*)((nint)_Other + 4) != 0)
        {
            ntl(*(int*)((nint)_Other + 4));
        }
        *(int*)pointer = *(int*)_Other;
        *(int*)((nint)pointer + 4) = *(int*)((nint)_Other + 4);
    }

    internal static unsafe std.hp* ForwardInt64Vector(std.hp* _Val)
    {
        return _Val;
    }

    internal static unsafe void SkipInt64AllocatorMove(std.ju* _Left, std.ju* _Right)
    {
    }

    /// <summary>
    /// Reads the element the circular-buffer iterator refers to, through myj.
    /// </summary>
    internal static unsafe ud* GetCircularBufferValue(boost.cb_details.ajt* iterator)
    {
        ud* result = myj(iterator);
        return result;
    }

    /// <summary>
    /// Adds _Pos whole Int64 elements to first, so position 3 is 24 bytes in. Nothing checks _Pos
    /// against the size; callers must keep it below the element count.
    /// </summary>
    internal static unsafe long* Int64VectorAt(std.hp* vector, uint _Pos)
    {
        std.pz* data = (std.pz*)vector;
        long* result = *(long**)data + _Pos;
        return result;
    }

    internal static unsafe void OrphanInt64Range(long** _First, long** _Last)
    {
    }

    /// <summary>
    /// Replaces the contents with the range [_First, _Last). Existing storage is reused when the
    /// count fits the capacity. Otherwise ClearAndReserveInt64Vector first drops the old block, and
    /// the copy made by nco then sets the new last. Example: 5 values into capacity 3 forces a new
    /// allocation; 2 values into capacity 3 overwrite in place, and last ends at first plus 16
    /// bytes.
    /// </summary>
    internal static unsafe void AssignInt64Range(std.hp* vector, long* _First, long* _Last, std.forward_iterator_tag tag)
    {
        uint count = jog((uint)Int64Distance(_First, _Last));
        std.pz* data = (std.pz*)vector;
        long** first = (long**)data;
        long** last = (long**)((nint)data + 4);
        long** end = (long**)((nint)data + 8);
        jom((std._Container_base0*)data);
        // Capacity is counted in whole Int64 elements, because subtracting two long pointers
        // already divides the byte difference by 8.
        uint capacity = (uint)(*end - *first);
        if (count > capacity)
        {
            ClearAndReserveInt64Vector(vector, count);
        }
        *last = UnfancyInt64(nco(_First, _Last, mxq(*first)));
    }

    /// <summary>
    /// Any request above the limit from mzg goes to mzb before anything is freed. The old elements
    /// go to mwq, the block is released at its full capacity, and all three pointers are nulled
    /// before nxb allocates the capacity chosen by mzd, so no pointer is left on freed storage
    /// while the new block is obtained.
    /// </summary>
    internal static unsafe void ClearAndReserveInt64Vector(std.hp* vector, uint _Newsize)
    {
        std.pz* data = (std.pz*)vector;
        long** first = (long**)data;
        long** last = (long**)((nint)data + 4);
        long** end = (long**)((nint)data + 8);
        if (_Newsize > mzg(vector))
        {
            mzb();
        }
        uint newCapacity = mzd(vector, _Newsize);
        if (*first != null)
        {
            mwq(vector, *first, *last);
            std.ju* allocator = mwd(vector);
            uint oldCapacity = (uint)(*end - *first);
            // The capacity in elements, not the size, is what mwr receives, because the block was
            // allocated at that capacity.
            mwr(allocator, *first, oldCapacity);
            *first = null;
            *last = null;
            *end = null;
        }
        nxb(vector, newCapacity);
    }

    /// <summary>
    /// Turns the byte gap into an element count by shifting right 3 bits (dividing by 8). A 40-byte
    /// gap gives 5.
    /// </summary>
    internal static unsafe int Int64Distance(long* _First, long* _Last)
    {
        return (int)((nint)_Last - (nint)_First >> 3);
    }

    internal static unsafe long* UnfancyInt64(long* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Each of these routines sets one static field from its matching call. The B and C series
    /// below make the same assignments to the same fields, so calling any of them rewrites values
    /// that an earlier series already set.
    /// </summary>
    internal static unsafe void InitializeGlobalA01()
    {
        crh = kni();
    }

    internal static unsafe void InitializeGlobalA02()
    {
        crf = knh();
    }

    internal static unsafe void InitializeGlobalA03()
    {
        crd = kog();
    }

    internal static unsafe void InitializeGlobalA04()
    {
        crb = kof();
    }

    internal static unsafe void InitializeGlobalA05()
    {
        cqp = kqq();
    }

    internal static unsafe void InitializeGlobalA06()
    {
        cqn = kqp();
    }

    internal static unsafe void InitializeGlobalA07()
    {
        cpk = kwr();
    }

    internal static unsafe void InitializeGlobalA08()
    {
        cpi = kwq();
    }

    internal static unsafe void InitializeGlobalA09()
    {
        cpg = kxp();
    }

    internal static unsafe void InitializeGlobalA10()
    {
        cpe = kxo();
    }

    internal static unsafe void InitializeGlobalA11()
    {
        coe = lan();
    }

    internal static unsafe void InitializeGlobalA12()
    {
        coc = lam();
    }

    internal static unsafe void InitializeGlobalA13()
    {
        coa = lbl();
    }

    internal static unsafe void InitializeGlobalA14()
    {
        cny = lbk();
    }

    internal static unsafe void InitializeGlobalA15()
    {
        cnm = lel();
    }

    internal static unsafe void InitializeGlobalA16()
    {
        cnk = lek();
    }

    internal static unsafe void InitializeGlobalA17()
    {
        cmy = lgj();
    }

    internal static unsafe void InitializeGlobalA18()
    {
        cmw = lgi();
    }

    internal static unsafe void InitializeGlobalA19()
    {
        cly = lyd();
    }

    internal static unsafe void InitializeGlobalA20()
    {
        clw = lyc();
    }

    internal static unsafe void InitializeGlobalA21()
    {
        clu = lzb();
    }

    internal static unsafe void InitializeGlobalA22()
    {
        cls = lza();
    }

    internal static unsafe void InitializeGlobalA23()
    {
        clg = mcp();
    }

    internal static unsafe void InitializeGlobalA24()
    {
        cle = mco();
    }

    internal static unsafe void InitializeGlobalA25()
    {
        ckg = mld();
    }

    internal static unsafe void InitializeGlobalA26()
    {
        cke = mlc();
    }

    internal static unsafe void InitializeGlobalA27()
    {
        ckc = mmb();
    }

    internal static unsafe void InitializeGlobalA28()
    {
        cka = mma();
    }

    internal static unsafe void InitializeGlobalA29()
    {
        cjo = mqa();
    }

    internal static unsafe void InitializeGlobalA30()
    {
        cjm = mpz();
    }

    internal static unsafe void InitializeGlobalB01()
    {
        crh = kni();
    }

    internal static unsafe void InitializeGlobalB02()
    {
        crf = knh();
    }

    internal static unsafe void InitializeGlobalB03()
    {
        crd = kog();
    }

    internal static unsafe void InitializeGlobalB04()
    {
        crb = kof();
    }

    internal static unsafe void InitializeGlobalB05()
    {
        cqp = kqq();
    }

    internal static unsafe void InitializeGlobalB06()
    {
        cqn = kqp();
    }

    internal static unsafe void InitializeGlobalB07()
    {
        cpk = kwr();
    }

    internal static unsafe void InitializeGlobalB08()
    {
        cpi = kwq();
    }

    internal static unsafe void InitializeGlobalB09()
    {
        cpg = kxp();
    }

    internal static unsafe void InitializeGlobalB10()
    {
        cpe = kxo();
    }

    internal static unsafe void InitializeGlobalB11()
    {
        coe = lan();
    }

    internal static unsafe void InitializeGlobalB12()
    {
        coc = lam();
    }

    internal static unsafe void InitializeGlobalB13()
    {
        coa = lbl();
    }

    internal static unsafe void InitializeGlobalB14()
    {
        cny = lbk();
    }

    internal static unsafe void InitializeGlobalB15()
    {
        cnm = lel();
    }

    internal static unsafe void InitializeGlobalB16()
    {
        cnk = lek();
    }

    internal static unsafe void InitializeGlobalB17()
    {
        cmy = lgj();
    }

    internal static unsafe void InitializeGlobalB18()
    {
        cmw = lgi();
    }

    internal static unsafe void InitializeGlobalB19()
    {
        cly = lyd();
    }

    internal static unsafe void InitializeGlobalB20()
    {
        clw = lyc();
    }

    internal static unsafe void InitializeGlobalB21()
    {
        clu = lzb();
    }

    internal static unsafe void InitializeGlobalB22()
    {
        cls = lza();
    }

    internal static unsafe void InitializeGlobalB23()
    {
        clg = mcp();
    }

    internal static unsafe void InitializeGlobalB24()
    {
        cle = mco();
    }

    internal static unsafe void InitializeGlobalB25()
    {
        ckg = mld();
    }

    internal static unsafe void InitializeGlobalB26()
    {
        cke = mlc();
    }

    internal static unsafe void InitializeGlobalB27()
    {
        ckc = mmb();
    }

    internal static unsafe void InitializeGlobalB28()
    {
        cka = mma();
    }

    internal static unsafe void InitializeGlobalB29()
    {
        cjo = mqa();
    }

    internal static unsafe void InitializeGlobalB30()
    {
        cjm = mpz();
    }

    /// <summary>
    /// Bit 0 of flags decides whether the 4-byte object is freed after tfo runs on it. Either way
    /// the original address is returned, and that address must not be used once the memory has been
    /// freed.
    /// </summary>
    internal static unsafe void* DeleteMicrocontroller(IKwMicrocontroller* controller, uint flags)
    {
        tfo(controller);
        if ((flags & 1u) != 0u)
        {
            delete((void*)controller, 4u);
        }
        void* result = (void*)controller;
        return result;
    }

    /// <summary>
    /// Wraps the C atan2, which returns the angle of the point (_Xval, _Yval) in radians in the
    /// range minus pi to pi and uses the signs of both arguments to choose the quadrant. Example:
    /// (y 1, x -1) gives 3pi/4.
    /// </summary>
    internal static double Atan2(double _Yval, double _Xval)
    {
        double result = atan2(_Yval, _Xval);
        return result;
    }

    /// <summary>
    /// A newly set-up requirements block always starts with the coarse thresholds.
    /// </summary>
    internal static unsafe StableMeasurementRequirements* InitializeStableMeasurementRequirements(StableMeasurementRequirements* requirements)
    {
        SetCoarseStableMeasurementRequirements(requirements);
        return requirements;
    }

    /// <summary>
    /// Writes four fields at fixed offsets: an int at 0, doubles at 8 and 16, and an int at 24. The
    /// coarse set uses 12, 5.0, 0.02 and 2000.
    /// </summary>
    internal static unsafe StableMeasurementRequirements* SetCoarseStableMeasurementRequirements(StableMeasurementRequirements* requirements)
    {
        *(int*)requirements = 12;
        *(double*)((nint)requirements + 8) = 5.0;
        *(double*)((nint)requirements + 16) = 0.02;
        *(int*)((nint)requirements + 24) = 2000;
        return requirements;
    }

    /// <summary>
    /// Uses the same layout as the coarse set and the same 12 at offset 0, but with smaller doubles
    /// (0.25 and 0.001) and a larger int at 24 (5000).
    /// </summary>
    internal static unsafe StableMeasurementRequirements* SetFineStableMeasurementRequirements(StableMeasurementRequirements* requirements)
    {
        *(int*)requirements = 12;
        *(double*)((nint)requirements + 8) = 0.25;
        *(double*)((nint)requirements + 16) = 0.001;
        *(int*)((nint)requirements + 24) = 5000;
        return requirements;
    }

    /// <summary>
    /// Saves the latest progress value in the shared static gbl_progress. Each call overwrites the
    /// previous value, so readers see only the most recent report.
    /// </summary>
    internal static void FnProgress(int progress)
    {
        gbl_progress = progress;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the 84-byte object is freed after pry runs on it. The pointer
    /// is returned whether or not it was freed.
    /// </summary>
    internal static unsafe void* DeleteRandD(IRandD* randD, uint flags)
    {
        pry(randD);
        if ((flags & 1u) != 0u)
        {
            delete((void*)randD, 84u);
        }
        void* result = (void*)randD;
        return result;
    }

    [SpecialName]
    internal static unsafe std.asb* AssignBinder(std.asb* binder, std.asb* other)
    {
        AssignBinderBase((std.asc*)binder, (std.asc*)other);
        return binder;
    }

    /// <summary>
    /// Copies the int at offset 0 directly, then lets psb assign the bound-argument part that
    /// starts at offset 4.
    /// </summary>
    [SpecialName]
    internal static unsafe std.asc* AssignBinderBase(std.asc* binder, std.asc* other)
    {
        *(int*)binder = *(int*)other;
        psb((std.asd*)((nint)binder + 4), (std.asd*)((nint)other + 4));
        return binder;
    }

    /// <summary>
    /// Sets the three consecutive doubles at offsets 0, 8 and 16 to 0.0 and returns the same
    /// pointer, so the call can be chained.
    /// </summary>
    internal static unsafe ajq* ZeroTriple(ajq* triple)
    {
        *(double*)triple = 0.0;
        *(double*)((nint)triple + 8) = 0.0;
        *(double*)((nint)triple + 16) = 0.0;
        return triple;
    }

    /// <summary>
    /// Entries are 12 bytes wide, so position 2 lies 24 bytes past first. No bounds check is made.
    /// </summary>
    internal static unsafe std.hn* EntryVectorAt(std.ase* vector, uint _Pos)
    {
        std.asj* data = (std.asj*)vector;
        std.hn* result = (std.hn*)((nint)(*(std.hn**)data) + (int)(_Pos * 12u));
        return result;
    }

    internal static unsafe void EntryVectorPushBack(std.ase* vector, std.hn* _Val)
    {
        EntryVectorEmplaceBack(vector, ForwardEntry(_Val));
    }

    /// <summary>
    /// When last differs from end there is still room, and the entry is built in place. When they
    /// are equal the vector is full, and pto handles the insertion at last.
    /// </summary>
    internal static unsafe std.hn* EntryVectorEmplaceBack(std.ase* vector, std.hn* value)
    {
        std.hn* result;
        std.asj* data = (std.asj*)vector;
        std.hn** last = (std.hn**)((nint)data + 4);
        if (*last != *(std.hn**)((nint)data + 8))
        {
            result = EntryVectorConstructAtEnd(vector, ForwardEntryValue(value));
        }
        else
        {
            std.hn* forwarded = ForwardEntryValue(value);
            result = pto(vector, *last, forwarded);
        }
        return result;
    }

    /// <summary>
    /// The element is built at the old last before last advances by 12 bytes, so size grows only
    /// after construction has finished. The returned pointer is the new element.
    /// </summary>
    internal static unsafe std.hn* EntryVectorConstructAtEnd(std.ase* vector, std.hn* value)
    {
        std.asj* data = (std.asj*)vector;
        std.hn** last = (std.hn**)((nint)data + 4);
        std.hn* forwarded = ForwardEntryValue(value);
        std.hn* target = UnfancyEntry(*last);
        ConstructEntry(GetEntryAllocator(vector), target, forwarded);
        OrphanEntryRange(vector, *last, *last);
        std.hn* result = *last;
        *last = (std.hn*)((nint)(*last) + 12);
        return result;
    }

    internal static unsafe void DestroyEntryVector(std.ase* vector)
    {
        TidyEntryVector(vector);
    }

    /// <summary>
    /// Complex elements are 16 bytes, so position 3 is 48 bytes past first.
    /// </summary>
    internal static unsafe std.et* ComplexVectorAt(std.hq* vector, uint _Pos)
    {
        std.lf* data = (std.lf*)vector;
        std.et* result = (std.et*)((nint)(*(std.et**)data) + (int)(_Pos * 16u));
        return result;
    }

    internal static unsafe uint ComplexVectorSize(std.hq* vector)
    {
        std.lf* data = (std.lf*)vector;
        // Shifting the byte difference right 4 bits divides it by 16: 48 bytes between first and
        // last means 3 complex values.
        uint result = (uint)(*(int*)((nint)data + 4) - *(int*)data >> 4);
        return result;
    }

    internal static unsafe void ClearComplexVector(std.hq* vector)
    {
        std.lf* data = (std.lf*)vector;
        std.et** first = (std.et**)data;
        std.et** last = (std.et**)((nint)data + 4);
        jom((std._Container_base0*)data);
        oul(vector, *first, *last);
        *last = *first;
    }

    /// <summary>
    /// Uses the same in-place or full-vector paths as entries, but with 16-byte complex elements,
    /// handing the full case to ptv.
    /// </summary>
    internal static unsafe void ComplexVectorPushBack(std.hq* vector, std.et* _Val)
    {
        ComplexVectorEmplaceBack(vector, ForwardComplex(_Val));
    }

    internal static unsafe std.et* ComplexVectorEmplaceBack(std.hq* vector, std.et* value)
    {
        std.et* result;
        std.lf* data = (std.lf*)vector;
        std.et** last = (std.et**)((nint)data + 4);
        if (*last != *(std.et**)((nint)data + 8))
        {
            result = ComplexVectorConstructAtEnd(vector, ForwardComplexValue(value));
        }
        else
        {
            std.et* forwarded = ForwardComplexValue(value);
            result = ptv(vector, *last, forwarded);
        }
        return result;
    }

    /// <summary>
    /// The value is constructed at the old last through ptu with the allocator from tra, and only
    /// then does last advance by 16 bytes.
    /// </summary>
    internal static unsafe std.et* ComplexVectorConstructAtEnd(std.hq* vector, std.et* value)
    {
        std.lf* data = (std.lf*)vector;
        std.et** last = (std.et**)((nint)data + 4);
        std.et* forwarded = ForwardComplexValue(value);
        std.et* target = ovd(*last);
        ptu(tra(vector), target, forwarded);
        OrphanComplexRange(vector, *last, *last);
        std.et* result = *last;
        *last = (std.et*)((nint)(*last) + 16);
        return result;
    }

    internal static unsafe std.asf* GetEntryAllocator(std.ase* vector)
    {
        std.asf* result = GetEntryPairFirst((std.asg*)vector);
        return result;
    }

    internal static unsafe void OrphanEntryRange(std.ase* vector, std.hn* _First, std.hn* _Last)
    {
    }

    /// <summary>
    /// Runs the entry destructors, frees the block at its full capacity, then nulls all three
    /// pointers, leaving an empty vector that can safely be torn down again. When first is already
    /// null nothing is done.
    /// </summary>
    internal static unsafe void TidyEntryVector(std.ase* vector)
    {
        std.asj* data = (std.asj*)vector;
        std.hn** first = (std.hn**)data;
        std.hn** last = (std.hn**)((nint)data + 4);
        std.hn** end = (std.hn**)((nint)data + 8);
        jom((std._Container_base0*)data);
        if (*first != null)
        {
            DestroyEntryRange(vector, *first, *last);
            std.asf* allocator = GetEntryAllocator(vector);
            uint capacity = (uint)(((nint)(*end) - (nint)(*first)) / 12);
            DeallocateEntries(allocator, *first, capacity);
            *first = null;
            *last = null;
            *end = null;
        }
    }

    internal static unsafe void OrphanComplexRange(std.hq* vector, std.et* _First, std.et* _Last)
    {
    }

    internal static unsafe void MoveAssignComplexVector(std.hq* vector, std.hq* _Right, std.bx tag)
    {
        std.jv* rightAllocator = ouf(_Right);
        SkipComplexAllocatorMove(tra(vector), rightAllocator);
        std.lf* right = (std.lf*)_Right;
        ptz(vector, *(std.et**)right, *(std.et**)((nint)right + 4));
    }

    /// <summary>
    /// ouh runs on the target first. After that the source's three pointers are taken over and the
    /// source is left empty.
    /// </summary>
    internal static unsafe void MoveAssignComplexVectorEqual(std.hq* vector, std.hq* _Right, std._Equal_allocators tag)
    {
        ouh(vector);
        std.jv* rightAllocator = tra(_Right);
        MoveComplexAllocator(tra(vector), rightAllocator);
        TakeComplexVectorContents((std.lf*)vector, (std.lf*)_Right);
    }

    internal static unsafe std.asf* GetEntryPairFirst(std.asg* pair)
    {
        return (std.asf*)pair;
    }

    internal static unsafe void DestroyEntryRange(std.ase* vector, std.hn* _First, std.hn* _Last)
    {
        DestroyEntries(_First, _Last, GetEntryAllocator(vector));
    }

    internal static unsafe void DeallocateEntries(std.asf* allocator, std.hn* _Ptr, uint _Count)
    {
        joq((void*)_Ptr, _Count * 12u);
    }

    /// <summary>
    /// Copies first, last and end from _Right, then zeroes them in _Right so that only the target
    /// owns the block afterward. Without the zeroing, both vectors would later release the same
    /// storage.
    /// </summary>
    internal static unsafe void TakeComplexVectorContents(std.lf* data, std.lf* _Right)
    {
        jvm((std._Container_base0*)data, (std._Container_base0*)_Right);
        *(int*)data = *(int*)_Right;
        *(int*)((nint)data + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)data + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    /// <summary>
    /// Phase in radians of the complex value: atan2 with the ComplexImaginary result as y and the
    /// jty result as x. Example: 0 + 1i gives pi/2, and -1 + 0i gives pi.
    /// </summary>
    internal static unsafe double ComplexPhase(std.et* _Left)
    {
        double real = jty(_Left);
        double imaginary = ComplexImaginary(_Left);
        double result = Atan2(imaginary, real);
        return result;
    }

    internal static unsafe std.hn* ForwardEntry(std.hn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hn* ForwardEntryValue(std.hn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hn* UnfancyEntry(std.hn* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Placement-allocates 12 bytes at _Ptr itself, so nothing new is taken from the heap, and then
    /// tqm builds the entry there from value.
    /// </summary>
    internal static unsafe void ConstructEntry(std.asf* allocator, std.hn* _Ptr, std.hn* value)
    {
        tqm((std.hn*)@new(12u, (void*)_Ptr), ForwardEntryValue(value));
    }

    /// <summary>
    /// Leaves an empty entry vector with all three pointers zero. This is the state that
    /// TidyEntryVector and ChangeEntryArray test for with their null check.
    /// </summary>
    internal static unsafe std.asg* ConstructEntryPair(std.asg* pair, std._Zero_then_variadic_args_t tag)
    {
        ConstructEntryAllocator((std.asf*)pair);
        ClearEntryVectorPointers((std.asj*)pair);
        return pair;
    }

    internal static unsafe std.hq* ForwardComplexVector(std.hq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.et* ForwardComplex(std.et* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.et* ForwardComplexValue(std.et* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hq* MoveComplexVector(std.hq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.kr* ConstructComplexPair(std.kr* pair, std._Zero_then_variadic_args_t tag)
    {
        ConstructComplexAllocator((std.jv*)pair);
        ouy((std.lf*)pair);
        return pair;
    }

    internal static unsafe void SkipComplexAllocatorMove(std.jv* _Left, std.jv* _Right)
    {
    }

    internal static unsafe void MoveComplexAllocator(std.jv* _Left, std.jv* _Right)
    {
        ForwardComplexAllocator(_Right);
    }

    /// <summary>
    /// Walks the range 12 bytes at a time and destroys each entry in place. An empty range (_First
    /// equal to _Last) does nothing.
    /// </summary>
    internal static unsafe void DestroyEntries(std.hn* _First, std.hn* _Last, std.asf* _Al)
    {
        while (_First != _Last)
        {
            DestroyEntry(_Al, UnfancyEntry(_First));
            _First = (std.hn*)((nint)_First + 12);
        }
    }

    internal static unsafe std.asj* ClearEntryVectorPointers(std.asj* data)
    {
        *(int*)data = 0;
        *(int*)((nint)data + 4) = 0;
        *(int*)((nint)data + 8) = 0;
        return data;
    }

    /// <summary>
    /// Destroys and frees any existing block, then installs the new array. Example: _Newsize 4 and
    /// _Newcapacity 6 put last 48 bytes and end 72 bytes past _Newvec.
    /// </summary>
    internal static unsafe void ChangeEntryArray(std.ase* vector, std.hn* _Newvec, uint _Newsize, uint _Newcapacity)
    {
        std.asj* data = (std.asj*)vector;
        std.hn** first = (std.hn**)data;
        std.hn** last = (std.hn**)((nint)data + 4);
        std.hn** end = (std.hn**)((nint)data + 8);
        jom((std._Container_base0*)data);
        if (*first != null)
        {
            DestroyEntryRange(vector, *first, *last);
            std.asf* allocator = GetEntryAllocator(vector);
            uint capacity = (uint)(((nint)(*end) - (nint)(*first)) / 12);
            DeallocateEntries(allocator, *first, capacity);
        }
        *first = _Newvec;
        *last = (std.hn*)((nint)_Newvec + (int)_Newsize * 12);
        *end = (std.hn*)((nint)_Newvec + (int)_Newcapacity * 12);
    }

    /// <summary>
    /// Grows the capacity by half again but never below _Newsize. Example: capacity 10 and _Newsize
    /// 11 give 15; capacity 10 and _Newsize 20 give 20. When adding half the capacity would go past
    /// the limit from pui, exactly _Newsize is returned.
    /// </summary>
    internal static unsafe uint CalculateEntryGrowth(std.ase* vector, uint _Newsize)
    {
        uint result;
        uint capacity = EntryVectorCapacity(vector);
        if (capacity > pui(vector) - capacity / 2u)
        {
            result = _Newsize;
        }
        else
        {
            uint geometric = capacity + capacity / 2u;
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

    internal static unsafe std.hn* UninitializedMoveEntries(std.ase* vector, std.hn* _First, std.hn* _Last, std.hn* _Dest)
    {
        std.hn* result = pvl(_First, _Last, _Dest, GetEntryAllocator(vector));
        return result;
    }

    internal static unsafe std.hn* AllocateEntries(std.asf* allocator, uint _Count)
    {
        std.hn* result = (std.hn*)jnw(nas(_Count));
        return result;
    }

    internal static unsafe std.asf* ConstructEntryAllocator(std.asf* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Follows the same replace-then-install steps as ChangeEntryArray, but with 16-byte complex
    /// elements released through oul and oun.
    /// </summary>
    internal static unsafe void ChangeComplexArray(std.hq* vector, std.et* _Newvec, uint _Newsize, uint _Newcapacity)
    {
        std.lf* data = (std.lf*)vector;
        std.et** first = (std.et**)data;
        std.et** last = (std.et**)((nint)data + 4);
        std.et** end = (std.et**)((nint)data + 8);
        jom((std._Container_base0*)data);
        if (*first != null)
        {
            oul(vector, *first, *last);
            std.jv* allocator = tra(vector);
            uint capacity = (uint)((nint)(*end) - (nint)(*first) >> 4);
            oun(allocator, *first, capacity);
        }
        *first = _Newvec;
        *last = (std.et*)((nint)_Newvec + (int)_Newsize * 16);
        *end = (std.et*)((nint)_Newvec + (int)_Newcapacity * 16);
    }

    /// <summary>
    /// Applies the same 1.5-times rule as CalculateEntryGrowth, with the limit taken from puq.
    /// </summary>
    internal static unsafe uint CalculateComplexGrowth(std.hq* vector, uint _Newsize)
    {
        uint result;
        uint capacity = ComplexVectorCapacity(vector);
        if (capacity > puq(vector) - capacity / 2u)
        {
            result = _Newsize;
        }
        else
        {
            uint geometric = capacity + capacity / 2u;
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

    internal static unsafe std.et* UninitializedMoveComplex(std.hq* vector, std.et* _First, std.et* _Last, std.et* _Dest)
    {
        std.et* result = pvm(_First, _Last, _Dest, tra(vector));
        return result;
    }

    internal static unsafe std.jv* ConstructComplexAllocator(std.jv* allocator)
    {
        return allocator;
    }

    internal static unsafe std.asf* GetEntryVectorAllocator(std.ase* vector)
    {
        std.asf* result = GetEntryPairFirstValue((std.asg*)vector);
        return result;
    }

    internal static unsafe void MoveEntriesIfNoexcept(std.ase* vector, std.hn* _First, std.hn* _Last, std.hn* _Dest, std.bf tag)
    {
        pvl(_First, _Last, _Dest, GetEntryAllocator(vector));
    }

    /// <summary>
    /// Divides the byte span from first to end by 12. A 36-byte block holds 3 entries.
    /// </summary>
    internal static unsafe uint EntryVectorCapacity(std.ase* vector)
    {
        std.asj* data = (std.asj*)vector;
        uint result = (uint)((*(int*)((nint)data + 8) - *(int*)data) / 12);
        return result;
    }

    /// <summary>
    /// Equals 4294967295 divided by 12, rounded down, so the byte size of that many 12-byte entries
    /// still fits in 32 bits.
    /// </summary>
    internal static unsafe uint EntryMaxSize(std.asf* allocator)
    {
        uint result = 357913941u;
        return result;
    }

    internal static unsafe void MoveComplexIfNoexcept(std.hq* vector, std.et* _First, std.et* _Last, std.et* _Dest, std.bf tag)
    {
        pvm(_First, _Last, _Dest, tra(vector));
    }

    internal static unsafe uint ComplexVectorCapacity(std.hq* vector)
    {
        std.lf* data = (std.lf*)vector;
        uint result = (uint)(*(int*)((nint)data + 8) - *(int*)data >> 4);
        return result;
    }

    /// <summary>
    /// Equals 4294967295 divided by 16, rounded down, which is the most 16-byte complex values
    /// whose byte size fits in 32 bits.
    /// </summary>
    internal static unsafe uint ComplexMaxSize(std.jv* allocator)
    {
        uint result = 268435455u;
        return result;
    }

    internal static unsafe std.asf* GetEntryPairFirstValue(std.asg* pair)
    {
        return (std.asf*)pair;
    }

    internal static unsafe double ComplexImaginary(std.et* _Left)
    {
        double result = jsn((std.gm*)_Left);
        return result;
    }

    internal static unsafe std.ash* ForwardBoundArguments(std.ash* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asb* ForwardBinder(std.asb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Because IsBinderCallable always returns true, a 12-byte callable holder is always
    /// placement-built inside the function object's own storage, and npe then installs it.
    /// </summary>
    internal static unsafe void ResetFunction(std.amd* function, std.asb* _Val)
    {
        if (IsBinderCallable(_Val))
        {
            std.asl* impl = (std.asl*)@new(12u, (void*)function);
            npe(function, (std.amg*)pwa(impl, ForwardBinderValue(_Val)));
        }
    }

    internal static unsafe void OrphanComplexPointers(std.et** _First, std.et** _Last)
    {
    }

    /// <summary>
    /// Uses the same reuse-or-reallocate rule as AssignInt64Range. The new last is wherever
    /// CopyComplexRange stops writing.
    /// </summary>
    internal static unsafe void AssignComplexRange(std.hq* vector, std.et* _First, std.et* _Last, std.forward_iterator_tag tag)
    {
        uint count = jog((uint)ComplexDistance(_First, _Last));
        std.lf* data = (std.lf*)vector;
        std.et** first = (std.et**)data;
        std.et** last = (std.et**)((nint)data + 4);
        std.et** end = (std.et**)((nint)data + 8);
        jom((std._Container_base0*)data);
        uint capacity = (uint)((nint)(*end) - (nint)(*first) >> 4);
        if (count > capacity)
        {
            ClearAndReserveComplexVector(vector, count);
        }
        *last = UnfancyComplex(CopyComplexRange(_First, _Last, ovd(*first)));
    }

    internal static unsafe std.jv* ForwardComplexAllocator(std.jv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyEntry(std.asf* allocator, std.hn* _Ptr)
    {
        DeleteEntry(_Ptr, 0u);
    }

    /// <summary>
    /// DestroyEntry passes flags 0, so jqf runs but the 12 bytes are never freed here; the vector's
    /// block is released as a whole elsewhere.
    /// </summary>
    internal static unsafe void* DeleteEntry(std.hn* entry, uint flags)
    {
        jqf(entry);
        if ((flags & 1u) != 0u)
        {
            delete((void*)entry, 12u);
        }
        void* result = (void*)entry;
        return result;
    }

    /// <summary>
    /// Moving first up to last makes the guarded range empty, so a later DestroyEntryBackout
    /// destroys nothing. The entries built so far are handed over, and their end is returned.
    /// </summary>
    internal static unsafe std.hn* ReleaseEntryBackout(std.ask* backout)
    {
        *(std.hn**)backout = *(std.hn**)((nint)backout + 4);
        std.hn* result = *(std.hn**)((nint)backout + 4);
        return result;
    }

    /// <summary>
    /// Destroys the entries built since the guard was set up, the range [first, last), using the
    /// allocator stored at offset 8.
    /// </summary>
    internal static unsafe void DestroyEntryBackout(std.ask* backout)
    {
        DestroyEntries(*(std.hn**)backout, *(std.hn**)((nint)backout + 4), *(std.asf**)((nint)backout + 8));
    }

    /// <summary>
    /// Both ends start at _Dest, so until something is built the guarded range is empty.
    /// </summary>
    internal static unsafe std.ask* ConstructEntryBackout(std.ask* backout, std.hn* _Dest, std.asf* _Al_)
    {
        *(std.hn**)backout = _Dest;
        *(std.hn**)((nint)backout + 4) = _Dest;
        *(std.asf**)((nint)backout + 8) = _Al_;
        return backout;
    }

    /// <summary>
    /// Frees the 12-byte holder only when _Dealloc is true; otherwise nothing happens.
    /// </summary>
    internal static unsafe void DeleteFunctionImpl(std.asl* impl, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            pwi((void*)impl, 12u);
        }
    }

    internal static unsafe void* GetFunctionTarget(std.asl* impl)
    {
        void* result = (void*)AddressOfBinder((std.asb*)((nint)impl + 4));
        return result;
    }

    /// <summary>
    /// Forwards the argument to the binder stored 4 bytes into the holder. From there it passes
    /// through InvokeBinder, InvokeBinderObject and CallBinder, each forwarding it through nph,
    /// until it reaches pwu.
    /// </summary>
    internal static unsafe void InvokeFunctionImpl(std.asl* impl, int* argument)
    {
        InvokeBinder((std.asb*)((nint)impl + 4), nph(argument));
    }

    /// <summary>
    /// Builds a copy of the stored binder into caller-supplied storage at _Where using pwa.
    /// MoveFunctionImpl does the same with pwl.
    /// </summary>
    internal static unsafe std.amg* CopyFunctionImpl(std.asl* impl, void* _Where)
    {
        std.amg* result = (std.amg*)pwa((std.asl*)@new(12u, _Where), ForwardBinder((std.asb*)((nint)impl + 4)));
        return result;
    }

    internal static unsafe std.amg* MoveFunctionImpl(std.asl* impl, void* _Where)
    {
        std.amg* result = (std.amg*)pwl((std.asl*)@new(12u, _Where), (std.asb*)((nint)impl + 4));
        return result;
    }

    /// <summary>
    /// Uses the same order as ClearAndReserveInt64Vector: the limit check through pul, then growth
    /// from CalculateComplexGrowth, then freeing and nulling the old block before oui allocates the
    /// new one.
    /// </summary>
    internal static unsafe void ClearAndReserveComplexVector(std.hq* vector, uint _Newsize)
    {
        std.lf* data = (std.lf*)vector;
        std.et** first = (std.et**)data;
        std.et** last = (std.et**)((nint)data + 4);
        std.et** end = (std.et**)((nint)data + 8);
        if (_Newsize > puq(vector))
        {
            pul();
        }
        uint newCapacity = CalculateComplexGrowth(vector, _Newsize);
        if (*first != null)
        {
            oul(vector, *first, *last);
            std.jv* allocator = tra(vector);
            uint oldCapacity = (uint)((nint)(*end) - (nint)(*first) >> 4);
            oun(allocator, *first, oldCapacity);
            *first = null;
            *last = null;
            *end = null;
        }
        oui(vector, newCapacity);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBinderCallable(std.asb* _Arg)
    {
        bool result = true;
        return result;
    }

    internal static unsafe std.asb* ForwardBinderValue(std.asb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int ComplexDistance(std.et* _First, std.et* _Last)
    {
        return (int)((nint)_Last - (nint)_First >> 4);
    }

    /// <summary>
    /// Copies raw bytes with memmove, which allows the source and destination to overlap, and
    /// returns the destination end. Three complex values move 48 bytes.
    /// </summary>
    internal static unsafe std.et* CopyComplexRange(std.et* _First, std.et* _Last, std.et* _Dest)
    {
        sbyte* source = (sbyte*)_First;
        sbyte* sourceEnd = (sbyte*)_Last;
        sbyte* destination = (sbyte*)_Dest;
        uint count = (uint)(int)((nint)sourceEnd - (nint)source);
        memmove((void*)destination, (void*)source, count);
        std.et* result = (std.et*)((nint)destination + (int)count);
        return result;
    }

    internal static unsafe std.et* UnfancyComplex(std.et* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.hn* UnfancyEntryPointer(std.hn* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Builds an entry at the guard's current end and then advances that end by 12, so a failed
    /// construction leaves only the finished entries inside the range that will be destroyed.
    /// </summary>
    internal static unsafe void EmplaceEntryBackout(std.ask* backout, std.hn* value)
    {
        std.hn* forwarded = ForwardEntryValue(value);
        std.hn* target = UnfancyEntry(*(std.hn**)((nint)backout + 4));
        ConstructEntry(*(std.asf**)((nint)backout + 8), target, forwarded);
        *(std.hn**)((nint)backout + 4) = (std.hn*)((nint)(*(std.hn**)((nint)backout + 4)) + 12);
    }

    /// <summary>
    /// Does the same as EmplaceEntryBackout for 16-byte complex values, built through ptu with the
    /// allocator stored at offset 8.
    /// </summary>
    internal static unsafe void EmplaceComplexBackout(std.app* backout, std.et* value)
    {
        std.et* forwarded = ForwardComplexValue(value);
        std.et* target = ovd(*(std.et**)((nint)backout + 4));
        ptu(*(std.jv**)((nint)backout + 8), target, forwarded);
        *(std.et**)((nint)backout + 4) = (std.et*)((nint)(*(std.et**)((nint)backout + 4)) + 16);
    }

    internal static unsafe std.asb* AddressOfBinder(std.asb* _Val)
    {
        return _Val;
    }

    internal static unsafe void InvokeBinder(std.asb* binder, int* argument)
    {
        int* forwarded = nph(argument);
        InvokeBinderObject(ForwardBinderReference(binder), forwarded);
    }

    internal static unsafe std.amg* IdentityFunctionBase(std.amg* function)
    {
        return function;
    }

    internal static unsafe std.asb* CopyBinder(std.asb* binder, std.asb* other)
    {
        CopyBinderBase((std.asc*)binder, (std.asc*)other);
        return binder;
    }

    /// <summary>
    /// Copies the int at offset 0, then trm copies the bound-argument part at offset 4.
    /// </summary>
    internal static unsafe std.asc* CopyBinderBase(std.asc* binder, std.asc* other)
    {
        *(int*)binder = *(int*)other;
        trm((std.asd*)((nint)binder + 4), (std.asd*)((nint)other + 4));
        return binder;
    }

    internal static unsafe std.asb* ForwardBinderReference(std.asb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void InvokeBinderObject(std.asb* _Obj, int* argument)
    {
        int* forwarded = nph(argument);
        CallBinder(ForwardBinderReference(_Obj), forwarded);
    }

    internal static unsafe std.asb* ForwardBinderArgument(std.asb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CallBinder(std.asb* _Obj, int* argument)
    {
        std.asb* binder = ForwardBinderReference(_Obj);
        int* forwarded = nph(argument);
        pwu(binder, forwarded);
    }

    /// <summary>
    /// The forwarded argument is discarded, so arguments comes back unchanged.
    /// </summary>
    internal static unsafe std.asp* ConstructBoundArguments(std.asp* arguments, std.ash* _Arg)
    {
        ForwardBoundArguments(_Arg);
        return arguments;
    }

    internal static unsafe std.asq* ConstructArgumentTuple(std.asq* tuple, int* argument)
    {
        pxg(tuple, nph(argument));
        return tuple;
    }

    internal static unsafe void InitializeGlobalC01()
    {
        crh = kni();
    }

    internal static unsafe void InitializeGlobalC02()
    {
        crf = knh();
    }

    internal static unsafe void InitializeGlobalC03()
    {
        crd = kog();
    }

    internal static unsafe void InitializeGlobalC04()
    {
        crb = kof();
    }

    internal static unsafe std.ash* GetBoundArguments(std.asd* _Tuple)
    {
        return (std.ash*)_Tuple;
    }

    internal static unsafe std.asq* ForwardArgumentTuple(std.asq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* SelectBoundArgument(std.ash* _Tid, std.asq* _Ut)
    {
        int* result = FixBoundArgument(_Tid, ForwardArgumentTuple(_Ut));
        return result;
    }

    internal static unsafe void InitializeGlobalC05()
    {
        cqp = kqq();
    }

    internal static unsafe void InitializeGlobalC06()
    {
        cqn = kqp();
    }

    /// <summary>
    /// The placeholder is ignored: the pointer stored first in the argument tuple is always the one
    /// returned.
    /// </summary>
    internal static unsafe int* FixBoundArgument(std.ash* placeholder, std.asq* _Ut)
    {
        int* result = GetFirstArgument(ForwardArgumentTuple(_Ut));
        return result;
    }

    internal static unsafe int* GetFirstArgument(std.asq* _Tuple)
    {
        return *(int**)_Tuple;
    }

    internal static unsafe std.ass* ConstructArgumentHolder(std.ass* holder, int* _Arg)
    {
        *(int**)holder = nph(_Arg);
        return holder;
    }

    internal static unsafe void InitializeGlobalC07()
    {
        cpk = kwr();
    }

    internal static unsafe void InitializeGlobalC08()
    {
        cpi = kwq();
    }

    internal static unsafe void InitializeGlobalC09()
    {
        cpg = kxp();
    }

    internal static unsafe void InitializeGlobalC10()
    {
        cpe = kxo();
    }

    internal static unsafe void InitializeGlobalC11()
    {
        coe = lan();
    }

    internal static unsafe void InitializeGlobalC12()
    {
        coc = lam();
    }

    internal static unsafe void InitializeGlobalC13()
    {
        coa = lbl();
    }

    internal static unsafe void InitializeGlobalC14()
    {
        cny = lbk();
    }

    internal static unsafe void InitializeGlobalC15()
    {
        cnm = lel();
    }

    internal static unsafe void InitializeGlobalC16()
    {
        cnk = lek();
    }

    internal static unsafe void InitializeGlobalC17()
    {
        cmy = lgj();
    }

    internal static unsafe void InitializeGlobalC18()
    {
        cmw = lgi();
    }
}
