/*
 * Helper routines that read and write raw native memory: fixed byte offsets into vectors, a deque,
 * chrono values and the ReflexSegment, ReflexTester, UserPreferences and IEC60645_5_5p1p6_Test
 * records, plus chart-point filling and a GCHandle slot for a ResourceManager. Vector helpers
 * assume three consecutive 4-byte pointers (first element, one past the last element, end of
 * capacity), so sizes come from pointer subtraction and capacities from end minus first. Many
 * parameterless methods assign one static field from one call, and the same assignments recur in
 * three groups. The chart helpers turn buffered samples into DataPoint series; the GCHandle
 * helpers must pair each allocation with one free.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Writes the decimal digits of _UVal backwards into the bytes just before _RNext and returns a
    /// pointer to the first digit. Each pass stores the last digit plus 48, the ASCII code of '0',
    /// then divides by ten. For 305 it writes '5', '0', '3' moving down and returns a pointer three
    /// bytes below the start. The do-while writes a single '0' when _UVal is zero, and a uint never
    /// needs more than ten bytes.
    /// </summary>
    internal static unsafe sbyte* nui(sbyte* _RNext, uint _UVal)
    {
        uint _UValue = _UVal;
        do
        {
            _RNext--;
            *_RNext = ((sbyte)(_UValue % 10u + 48u));
            _UValue /= 10u;
        }
        while (_UValue != 0u);
        sbyte* result = _RNext;
        return result;
    }

    /// <summary>
    /// Empty body, so calling it has no effect on the two pointers.
    /// </summary>
    internal static unsafe void nuj(sbyte** _First, sbyte** _Last)
    {
    }

    /// <summary>
    /// Only a non-empty range reaches iyo; the length passed to jog is the byte distance from
    /// _First to _Last, for example 4 when _Last is four bytes past _First.
    /// </summary>
    internal static unsafe void nuk(std.ez* str, sbyte* _First, sbyte* _Last, std.random_access_iterator_tag tag)
    {
        if (_First != _Last)
        {
            iyo(str, _First, jog((uint)((int)_Last - (int)_First)));
        }
    }

    /// <summary>
    /// Returns _Ptr unchanged.
    /// </summary>
    internal static unsafe sbyte* nul(sbyte* _Ptr)
    {
        sbyte* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Keeps the existing points when the count already matches; otherwise it throws away every
    /// point and adds new_size points at (0, 0). Going from 3 points to 5 therefore loses the old
    /// three values too, and new_size 0 just empties the collection.
    /// </summary>
    internal static void ResizePoints(System.Windows.Forms.DataVisualization.Charting.DataPointCollection points, int new_size)
    {
        if (points.Count == new_size)
        {
            return;
        }
        points.Clear();
        int i = 0;
        while (i != new_size)
        {
            points.AddXY(0.0, 0.0);
            i++;
        }
    }

    /// <summary>
    /// Address of element _Pos of a float vector: the first-element pointer at offset 0 plus _Pos
    /// floats. No bounds check is done here.
    /// </summary>
    internal static unsafe float* nwi(std.ana* self, uint _Pos)
    {
        std.ank* vector = ((std.ank*)self);
        float* result = *((float**)vector) + _Pos;
        return result;
    }

    /// <summary>
    /// Element count is the pointer difference between the one-past-last pointer at offset 4 and
    /// the first pointer at offset 0, so 12 bytes of floats gives 3.
    /// </summary>
    internal static unsafe uint nwj(std.ana* self)
    {
        std.ank* vector = ((std.ank*)self);
        uint result = (uint)(*((float**)((nint)vector + 4)) - *((float**)vector));
        return result;
    }

    /// <summary>
    /// Releases the float vector's storage through nwx.
    /// </summary>
    internal static unsafe void nwk(std.ana* self)
    {
        nwx(self);
    }

    /// <summary>
    /// Runs nrz on the object and returns the same pointer for chaining.
    /// </summary>
    internal static unsafe std.rv* nry(std.rv* self, void* unused)
    {
        nrz(((std.alc*)self));
        return self;
    }

    /// <summary>
    /// Byte-vector version of nwi: the first pointer plus _Pos bytes, unchecked.
    /// </summary>
    internal static unsafe byte* nwm(std.ty* self, uint _Pos)
    {
        std.xo* vector = ((std.xo*)self);
        byte* result = *((byte**)vector) + _Pos;
        return result;
    }

    /// <summary>
    /// Byte count of the byte vector, from the pointers at offsets 4 and 0.
    /// </summary>
    internal static unsafe uint nwn(std.ty* self)
    {
        std.xo* vector = ((std.xo*)self);
        uint result = (uint)(*((byte**)((nint)vector + 4)) - *((byte**)vector));
        return result;
    }

    /// <summary>
    /// Releases the byte vector's storage through nwz.
    /// </summary>
    internal static unsafe void nwo(std.ty* self)
    {
        nwz(self);
    }

    /// <summary>
    /// Returns the first-element pointer of the long vector, which is null when no storage has been
    /// allocated.
    /// </summary>
    internal static unsafe long* nwp(std.hp* self)
    {
        std.pz* vector = ((std.pz*)self);
        long* result = *((long**)vector);
        return result;
    }

    /// <summary>
    /// Checked element access: when the count from the offset-4 and offset-0 pointers is not above
    /// _Pos, nxa is called before the address is formed. With 4 elements, _Pos 4 reaches nxa and
    /// _Pos 3 does not.
    /// </summary>
    internal static unsafe long* nwq(std.hp* self, uint _Pos)
    {
        std.pz* vector = ((std.pz*)self);
        if ((uint)(*((long**)((nint)vector + 4)) - *((long**)vector)) <= _Pos)
        {
            nxa();
        }
        long* result = *((long**)vector) + _Pos;
        return result;
    }

    /// <summary>
    /// Count of longs, taken from the pointers at offsets 4 and 0.
    /// </summary>
    internal static unsafe uint nwr(std.hp* self)
    {
        std.pz* vector = ((std.pz*)self);
        uint result = (uint)(*((long**)((nint)vector + 4)) - *((long**)vector));
        return result;
    }

    /// <summary>
    /// One-past-last pointer of the long vector, read at offset 4.
    /// </summary>
    internal static unsafe long* nws(std.hp* self)
    {
        long* result = *((long**)((nint)self + 4));
        return result;
    }

    /// <summary>
    /// First-element pointer of the long vector, read at offset 0.
    /// </summary>
    internal static unsafe long* nwt(std.hp* self)
    {
        long* result = *((long**)self);
        return result;
    }

    /// <summary>
    /// Checked access to the double vector, with the same pattern as nwq but calling jte when _Pos
    /// is not below the count.
    /// </summary>
    internal static unsafe double* tox(std.hr* self, uint _Pos)
    {
        std.jx* vector = ((std.jx*)self);
        if ((uint)(*((double**)((nint)vector + 4)) - *((double**)vector)) <= _Pos)
        {
            jte();
        }
        double* result = *((double**)vector) + _Pos;
        return result;
    }

    /// <summary>
    /// Fills result with a position at the vector's one-past-last double, tied to the container
    /// that kem returns, and hands back the same result pointer.
    /// </summary>
    internal static unsafe std.ev* mvl(std.hr* self, std.ev* result)
    {
        std.jx* vector = ((std.jx*)self);
        std.jx* container = kem(vector);
        double* last = *((double**)((nint)vector + 4));
        kcm(result, last, ((std._Container_base0*)container));
        return result;
    }

    /// <summary>
    /// Reads the single long held in the value.
    /// </summary>
    internal static unsafe long nwu(std.chrono.uy* self)
    {
        long result = (*((long*)self));
        return result;
    }

    /// <summary>
    /// Reads the single double held in the value.
    /// </summary>
    internal static unsafe double nwv(std.chrono.uz* self)
    {
        double result = (*((double*)self));
        return result;
    }

    /// <summary>
    /// Calls mwf only when the int at offset 0 is non-zero, so a zero value skips the call.
    /// </summary>
    internal static unsafe void nww(std.anb* self)
    {
        if ((*((int*)self)) != 0)
        {
            mwf((*((int*)self)));
        }
    }

    /// <summary>
    /// Storage release for the float vector. The three pointers are nulled only after nxf, nxg and
    /// joq have used them, and that nulling makes a second call find a null first pointer and do
    /// nothing. The freed size is capacity times 4 bytes, for example 40 bytes when end is ten
    /// floats past first.
    /// </summary>
    internal static unsafe void nwx(std.ana* self)
    {
        std.ank* vector = ((std.ank*)self);
        float** first = (float**)vector;
        float** last = (float**)((nint)vector + 4);
        float** end = (float**)((nint)vector + 8);
        jom(((std._Container_base0*)vector));
        if (*first != null)
        {
            nxf(self, *first, *last);
            std.anc* allocator = nxe(self);
            uint capacity = (uint)(*end - *first);
            nxg(allocator, *first, capacity);
            *first = null;
            *last = null;
            *end = null;
        }
    }

    /// <summary>
    /// Passes both objects on to nxh as their alc view.
    /// </summary>
    internal static unsafe void nwy(std.rv* self, std.rv* _Other)
    {
        nxh(((std.alc*)self), ((std.alc*)_Other));
    }

    /// <summary>
    /// Byte-vector twin of nwx; here capacity equals the byte count, because nxk passes _Count to
    /// joq unscaled.
    /// </summary>
    internal static unsafe void nwz(std.ty* self)
    {
        std.xo* vector = ((std.xo*)self);
        byte** first = (byte**)vector;
        byte** last = (byte**)((nint)vector + 4);
        byte** end = (byte**)((nint)vector + 8);
        jom(((std._Container_base0*)vector));
        if (*first != null)
        {
            nxj(self, *first, *last);
            std.tz* allocator = nxi(self);
            uint capacity = (uint)(*end - *first);
            nxk(allocator, *first, capacity);
            *first = null;
            *last = null;
            *end = null;
        }
    }

    /// <summary>
    /// Sets up empty storage: first and last both point to the new block, and end sits _Newcapacity
    /// longs further on. Asking for 10 leaves size 0 and capacity 10, so end is 80 bytes past
    /// first.
    /// </summary>
    internal static unsafe void nxb(std.hp* self, uint _Newcapacity)
    {
        std.pz* vector = ((std.pz*)self);
        long* storage = mzh(mwd(self), _Newcapacity);
        *((long**)vector) = storage;
        *((long**)((nint)vector + 4)) = storage;
        *((long**)((nint)vector + 8)) = storage + _Newcapacity;
    }

    /// <summary>
    /// Returns self; _Al is not read.
    /// </summary>
    internal static unsafe std.ju* nxc(std.ju* self, std.ju* _Al)
    {
        std.ju* result = self;
        return result;
    }

    /// <summary>
    /// Order matters: jtf runs on self first, then nxz with the two proxies (it only calls juj on
    /// the right-hand one), and jtl handles the vector contents last.
    /// </summary>
    internal static unsafe void nxd(std.hr* self, std.hr* _Right, std._Equal_allocators tag)
    {
        jtf(self);
        std.hs* rightProxy = tpc(_Right);
        nxz(tpc(self), rightProxy);
        jtl(((std.jx*)self), ((std.jx*)_Right));
    }

    /// <summary>
    /// The allocator is the vector object reinterpreted in place, through nxl.
    /// </summary>
    internal static unsafe std.anc* nxe(std.ana* self)
    {
        std.anc* result = nxl(((std.ane*)self));
        return result;
    }

    /// <summary>
    /// Per-element cleanup before freeing; nya has an empty body, so floats need no work here.
    /// </summary>
    internal static unsafe void nxf(std.ana* self, float* _First, float* _Last)
    {
        nya(_First, _Last, nxe(self));
    }

    /// <summary>
    /// Frees _Count floats as _Count times 4 bytes through joq.
    /// </summary>
    internal static unsafe void nxg(std.anc* self, float* _Ptr, uint _Count)
    {
        joq(((void*)_Ptr), _Count * 4u);
    }

    /// <summary>
    /// Handles the two parts of the object separately: the IKwEarCup pointer at offset 0 goes to
    /// nyb, and the _Ref_count_base pointer at offset 4 goes to naz.
    /// </summary>
    internal static unsafe void nxh(std.alc* self, std.alc* _Right)
    {
        nyb(((IKwEarCup**)self), ((IKwEarCup**)_Right));
        naz((std._Ref_count_base**)((nint)self + 4), (std._Ref_count_base**)((nint)_Right + 4));
    }

    /// <summary>
    /// Byte-vector allocator, reinterpreted in place through nxm.
    /// </summary>
    internal static unsafe std.tz* nxi(std.ty* self)
    {
        std.tz* result = nxm(((std.wz*)self));
        return result;
    }

    /// <summary>
    /// Per-byte cleanup; nyc is empty.
    /// </summary>
    internal static unsafe void nxj(std.ty* self, byte* _First, byte* _Last)
    {
        nyc(_First, _Last, nxi(self));
    }

    /// <summary>
    /// Frees _Count bytes, with no scaling because elements are single bytes.
    /// </summary>
    internal static unsafe void nxk(std.tz* self, byte* _Ptr, uint _Count)
    {
        joq(((void*)_Ptr), _Count);
    }

    internal static unsafe std.anc* nxl(std.ane* self)
    {
        std.anc* result = ((std.anc*)self);
        return result;
    }

    internal static unsafe std.tz* nxm(std.wz* self)
    {
        std.tz* result = ((std.tz*)self);
        return result;
    }

    /// <summary>
    /// Returns the double pointer that nyd gives for the position.
    /// </summary>
    internal static unsafe double* nxo(std.ev* _It)
    {
        double* result = nyd(_It);
        return result;
    }

    /// <summary>
    /// Passes the range and a default-constructed fw predicate to nyk and returns result; fw's
    /// comparison is nyy, a plain less-than.
    /// </summary>
    internal static unsafe std.ev* nxq(std.ev* result, std.ev _First, std.ev _Last)
    {
        std.fw predicate = default(std.fw);
        nyk(result, _First, _Last, predicate);
        return result;
    }

    /// <summary>
    /// Same as nxq but goes to nyl with the default fw predicate.
    /// </summary>
    internal static unsafe std.ev* nxr(std.ev* result, std.ev _First, std.ev _Last)
    {
        std.fw predicate = default(std.fw);
        nyl(result, _First, _Last, predicate);
        return result;
    }

    /// <summary>
    /// Widens the int at _Val to long and stores it, so 5 becomes 5L; returns self for chaining.
    /// </summary>
    internal static unsafe std.chrono.uy* nxu(std.chrono.uy* self, int* _Val)
    {
        *((long*)self) = (*_Val);
        return self;
    }

    /// <summary>
    /// Copies [_First, _Last) to _Dest through nyo, passing this vector's allocator from mwd, and
    /// returns where the copy ends.
    /// </summary>
    internal static unsafe long* nxy(std.hp* self, long* _First, long* _Last, long* _Dest)
    {
        long* result = nyo(_First, _Last, _Dest, mwd(self));
        return result;
    }

    /// <summary>
    /// Only _Right is touched: juj is called on it, and _Left is ignored.
    /// </summary>
    internal static unsafe void nxz(std.hs* _Left, std.hs* _Right)
    {
        juj(_Right);
    }

    internal static unsafe void nya(float* _First, float* _Last, std.anc* _Al)
    {
    }

    internal static unsafe void nyc(byte* _First, byte* _Last, std.tz* _Al)
    {
    }

    /// <summary>
    /// Turns the int at offset 0 into a double pointer through jud.
    /// </summary>
    internal static unsafe double* nyd(std.ev* self)
    {
        double* result = jud((*((int*)self)));
        return result;
    }

    /// <summary>
    /// Unchecked access to long element _Pos, unlike nwq.
    /// </summary>
    internal static unsafe long* nye(std.hp* self, uint _Pos)
    {
        std.pz* vector = ((std.pz*)self);
        long* result = *((long**)vector) + _Pos;
        return result;
    }

    /// <summary>
    /// Reads the long count held in the value.
    /// </summary>
    internal static unsafe long nyg(std.chrono.ww* self)
    {
        long result = (*((long*)self));
        return result;
    }

    /// <summary>
    /// Passes the position and the double pointer that _UIt refers to on to ndc.
    /// </summary>
    internal static unsafe void nyh(std.ev* _It, double** _UIt)
    {
        ndc(((std.js*)_It), (*_UIt));
    }

    internal static unsafe void nyj(std.ev* _First, std.ev* _Last)
    {
    }

    /// <summary>
    /// Copies through nco after unwrapping both range ends with ncn and the destination with mxq.
    /// The returned pointer is _Dest moved past the copied elements, so copying 3 longs returns
    /// _Dest + 3.
    /// </summary>
    internal static unsafe long* nyo(long* _First, long* _Last, long* _Dest, std.ju* _Al)
    {
        long* first = ncn(_First);
        long* last = ncn(_Last);
        nco(first, last, mxq(_Dest));
        _Dest += last - first;
        long* result = _Dest;
        return result;
    }

    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe IKwEarCup** nyp(IKwEarCup** _Arg)
    {
        IKwEarCup** result = _Arg;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool nyt(std.chrono.wx* _Left, std.chrono.wx* _Right)
    {
        // The result is the negation of nza with the arguments swapped, so it is true exactly when
        // nza(_Right, _Left) is false.
        return !nza(_Right, _Left);
    }

    internal static unsafe long nyv(std.chrono.ani* self)
    {
        long result = (*((long*)self));
        return result;
    }

    /// <summary>
    /// Subtracts the right value's long from self's in place and returns self, so 10 minus 3 leaves
    /// 7 in self.
    /// </summary>
    internal static unsafe std.chrono.ww* nyw(std.chrono.ww* self, std.chrono.ww* _Right)
    {
        *((long*)self) -= (*((long*)_Right));
        std.chrono.ww* result = self;
        return result;
    }

    /// <summary>
    /// In-place addition of the right value's long, returning self for chaining.
    /// </summary>
    internal static unsafe std.chrono.ww* nyx(std.chrono.ww* self, std.chrono.ww* _Right)
    {
        *((long*)self) += (*((long*)_Right));
        std.chrono.ww* result = self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool nyy(std.fw* self, double* _Left, double* _Right)
    {
        // Strict less-than on the two doubles, so equal values give false.
        return (*_Left) < (*_Right);
    }

    internal static unsafe double nzg(std.chrono.anj* self)
    {
        double result = (*((double*)self));
        return result;
    }

    /// <summary>
    /// Stores a copy of *_Val and returns self.
    /// </summary>
    internal static unsafe std.chrono.ani* nzm(std.chrono.ani* self, long* _Val)
    {
        *((long*)self) = (*_Val);
        return self;
    }

    /// <summary>
    /// This and the following parameterless methods each store one call's result in one static
    /// field. The same assignments are repeated by the oex–oga and oiu–ojx groups, so whichever
    /// runs last sets each field.
    /// </summary>
    internal static unsafe void nzq()
    {
        crh = kni();
    }

    /// <summary>
    /// Stores knh's result in crf.
    /// </summary>
    internal static unsafe void nzr()
    {
        crf = knh();
    }

    internal static unsafe std.chrono.anj* nzs(std.chrono.anj* self, double* _Val)
    {
        *((double*)self) = (*_Val);
        return self;
    }

    /// <summary>
    /// Stores kog's result in crd.
    /// </summary>
    internal static unsafe void nzt()
    {
        crd = kog();
    }

    /// <summary>
    /// Stores kof's result in crb.
    /// </summary>
    internal static unsafe void nzu()
    {
        crb = kof();
    }

    /// <summary>
    /// Stores kqq's result in cqp.
    /// </summary>
    internal static unsafe void nzv()
    {
        cqp = kqq();
    }

    /// <summary>
    /// Stores kqp's result in cqn.
    /// </summary>
    internal static unsafe void nzw()
    {
        cqn = kqp();
    }

    /// <summary>
    /// Stores kwr's result in cpk.
    /// </summary>
    internal static unsafe void nzx()
    {
        cpk = kwr();
    }

    internal static unsafe void nzy()
    {
        cpi = kwq();
    }

    internal static unsafe void nzz()
    {
        cpg = kxp();
    }

    /// <summary>
    /// Stores kxo's result in cpe.
    /// </summary>
    internal static unsafe void oaa()
    {
        cpe = kxo();
    }

    internal static unsafe void oab()
    {
        coe = lan();
    }

    internal static unsafe void oac()
    {
        coc = lam();
    }

    internal static unsafe void oad()
    {
        coa = lbl();
    }

    internal static unsafe void oae()
    {
        cny = lbk();
    }

    /// <summary>
    /// Stores lel's result in cnm.
    /// </summary>
    internal static unsafe void oaf()
    {
        cnm = lel();
    }

    internal static unsafe void oag()
    {
        cnk = lek();
    }

    internal static unsafe void oah()
    {
        cmy = lgj();
    }

    internal static unsafe void oai()
    {
        cmw = lgi();
    }

    /// <summary>
    /// Stores lyd's result in cly.
    /// </summary>
    internal static unsafe void oaj()
    {
        cly = lyd();
    }

    internal static unsafe void oak()
    {
        clw = lyc();
    }

    internal static unsafe void oal()
    {
        clu = lzb();
    }

    internal static unsafe void oam()
    {
        cls = lza();
    }

    /// <summary>
    /// Stores mcp's result in clg.
    /// </summary>
    internal static unsafe void oan()
    {
        clg = mcp();
    }

    internal static unsafe void oao()
    {
        cle = mco();
    }

    /// <summary>
    /// Stores mld's result in ckg.
    /// </summary>
    internal static unsafe void oap()
    {
        ckg = mld();
    }

    internal static unsafe void oaq()
    {
        cke = mlc();
    }

    internal static unsafe void oar()
    {
        ckc = mmb();
    }

    internal static unsafe void oas()
    {
        cka = mma();
    }

    /// <summary>
    /// Stores mqa's result in cjo.
    /// </summary>
    internal static unsafe void oat()
    {
        cjo = mqa();
    }

    internal static unsafe void oau()
    {
        cjm = mpz();
    }

    /// <summary>
    /// Stores a copy of *_Val in the value and returns self.
    /// </summary>
    internal static unsafe std.chrono.ww* oaw(std.chrono.ww* self, long* _Val)
    {
        *((long*)self) = (*_Val);
        return self;
    }

    /// <summary>
    /// Double stored at byte offset 88 of the segment.
    /// </summary>
    internal static unsafe double oce(ReflexSegment* segment)
    {
        double result = (*((double*)((nint)segment + 88)));
        return result;
    }

    /// <summary>
    /// Int stored at byte offset 48 of the segment.
    /// </summary>
    internal static unsafe int ocf(ReflexSegment* segment)
    {
        int result = (*((int*)((nint)segment + 48)));
        return result;
    }

    /// <summary>
    /// True when the byte at offset 44 is non-zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ocg(ReflexSegment* segment)
    {
        return (*((byte*)((nint)segment + 44))) != 0;
    }

    /// <summary>
    /// Sums the double at offset 64 and the double at offset 80 counted twice. With 1.0 at 64 and
    /// 0.2 at 80 the result is 1.4.
    /// </summary>
    internal static unsafe double och(ReflexSegment* segment)
    {
        double result = ((*((double*)((nint)segment + 80))) + (*((double*)((nint)segment + 64))) + (*((double*)((nint)segment + 80))));
        return result;
    }

    /// <summary>
    /// Scales the long at offset 16 by 0.001, so 1500 becomes 1.5.
    /// </summary>
    internal static unsafe double oci(ReflexSegment* segment)
    {
        double result = ((*((long*)((nint)segment + 16))) * 0.001);
        return result;
    }

    /// <summary>
    /// Adds half the double at offset 64 to oci's scaled value: with 1500 at offset 16 and 0.4 at
    /// offset 64, this gives 1.5 + 0.2 = 1.7.
    /// </summary>
    internal static unsafe double ocj(ReflexSegment* segment)
    {
        double result = (oci(segment) + (*((double*)((nint)segment + 64))) / 2);
        return result;
    }

    /// <summary>
    /// Double stored at byte offset 24 of the segment.
    /// </summary>
    internal static unsafe double ocl(ReflexSegment* segment)
    {
        double result = (*((double*)((nint)segment + 24)));
        return result;
    }

    /// <summary>
    /// True when the byte at offset 45 is non-zero, a separate flag from ocg's byte at 44.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ocm(ReflexSegment* segment)
    {
        return (*((byte*)((nint)segment + 45))) != 0;
    }

    /// <summary>
    /// Address of the flag byte at offset 564, returned as it is stored.
    /// </summary>
    internal static unsafe bool* ocz(UserPreferences* preferences)
    {
        bool* result = ((bool*)((nint)preferences + 564));
        return result;
    }

    /// <summary>
    /// Double stored at byte offset 200 of the tester.
    /// </summary>
    internal static unsafe double odc(ReflexTester* tester)
    {
        double result = (*((double*)((nint)tester + 200)));
        return result;
    }

    /// <summary>
    /// The left and right sides read separate flag bytes at offsets 560 and 561; any other KwSide
    /// value gives false without reading memory.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ode(ReflexTester* tester, KwSide side)
    {
        bool result;
        if (side == KwSide.LeftSide)
        {
            result = (*((byte*)((nint)tester + 560))) != 0;
        }
        else if (side == KwSide.RightSide)
        {
            result = (*((byte*)((nint)tester + 561))) != 0;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Moves the iterator forward one place through odi and returns it.
    /// </summary>
    internal static unsafe std.anp* odf(std.anp* self)
    {
        odi(((std.anq*)self));
        std.anp* result = self;
        return result;
    }

    /// <summary>
    /// Returns the segment that odj gives for the iterator's current position.
    /// </summary>
    internal static unsafe ReflexSegment* odg(std.anp* self)
    {
        ReflexSegment* result = odj(((std.anq*)self));
        return result;
    }

    /// <summary>
    /// Inequality is the negation of odu, which compares offsets only.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool odh(std.anq* self, std.anq* _Right)
    {
        return !odu(self, _Right);
    }

    /// <summary>
    /// Iterator layout: container pointer at offset 0, offset counter at offset 4. Advancing only
    /// adds 1 to the counter; wrapping into the map happens elsewhere, through odw.
    /// </summary>
    internal static unsafe std.anq* odi(std.anq* self)
    {
        *((int*)((nint)self + 4)) += 1;
        std.anq* result = self;
        return result;
    }

    /// <summary>
    /// Element count, the uint at offset 16 of the deque.
    /// </summary>
    internal static unsafe uint odk(std.ajp* self)
    {
        uint result = *odx(self);
        return result;
    }

    /// <summary>
    /// End position: the start offset at +12 plus the count at +16, so a start of 6 with 3 elements
    /// gives 9. The container pointer goes into the iterator along with the offset.
    /// </summary>
    internal static unsafe std.anq* odl(std.ajp* self, std.anq* iterator)
    {
        std.anr* deque = oen(odz(self));
        uint offset = *ody(self) + *odx(self);
        odv(iterator, offset, ((std._Container_base12*)deque));
        return iterator;
    }

    /// <summary>
    /// Same end calculation for the anp iterator type, routed through tqx, tqw and odt.
    /// </summary>
    internal static unsafe std.anp* odl(std.ajp* self, std.anp* iterator)
    {
        std.anr* deque = oeo(tqy(self));
        uint offset = *tqx(self) + *tqw(self);
        odt(iterator, offset, ((std._Container_base12*)deque));
        return iterator;
    }

    /// <summary>
    /// Begin position: just the start offset at +12.
    /// </summary>
    internal static unsafe std.anq* odm(std.ajp* self, std.anq* iterator)
    {
        std.anr* deque = oen(odz(self));
        uint offset = *ody(self);
        odv(iterator, offset, ((std._Container_base12*)deque));
        return iterator;
    }

    /// <summary>
    /// Begin position for the anp iterator type.
    /// </summary>
    internal static unsafe std.anp* odm(std.ajp* self, std.anp* iterator)
    {
        std.anr* deque = oeo(tqy(self));
        uint offset = *tqx(self);
        odt(iterator, offset, ((std._Container_base12*)deque));
        return iterator;
    }

    /// <summary>
    /// Last element of a vector of 120-byte ReflexSegment records: the one-past-last pointer minus
    /// 120 bytes. The vector must not be empty; odp checks that.
    /// </summary>
    internal static unsafe ReflexSegment* odo(std.ub* self)
    {
        std.xp* vector = ((std.xp*)self);
        ReflexSegment* result = (ReflexSegment*)(*((nint*)((nint)vector + 4)) - 120);
        return result;
    }

    /// <summary>
    /// Empty when the first and one-past-last pointers are equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool odp(std.ub* self)
    {
        std.xp* vector = ((std.xp*)self);
        return (*((int*)vector)) == (*((int*)((nint)vector + 4)));
    }

    /// <summary>
    /// Last element of a vector of 16-byte ud records, found the same way as odo.
    /// </summary>
    internal static unsafe ud* odq(std.uc* self)
    {
        std.wi* vector = ((std.wi*)self);
        ud* result = (ud*)(*((nint*)((nint)vector + 4)) - 16);
        return result;
    }

    /// <summary>
    /// Element _Pos is _Pos times 16 bytes past first, so index 3 is at byte 48. No bounds check is
    /// done.
    /// </summary>
    internal static unsafe ud* odr(std.uc* self, uint _Pos)
    {
        std.wi* vector = ((std.wi*)self);
        ud* result = (ud*)(*((nint*)vector) + (nint)(_Pos * 16u));
        return result;
    }

    /// <summary>
    /// Count is the byte difference shifted right by 4, so 64 bytes gives 4.
    /// </summary>
    internal static unsafe uint ods(std.uc* self)
    {
        std.wi* vector = ((std.wi*)self);
        uint result = (uint)(((*((int*)((nint)vector + 4))) - (*((int*)vector))) >> 4);
        return result;
    }

    /// <summary>
    /// Sets the anp iterator by reusing odv on its anq layout.
    /// </summary>
    internal static unsafe std.anp* odt(std.anp* self, uint _Off, std._Container_base12* _Pdeque)
    {
        odv(((std.anq*)self), _Off, _Pdeque);
        return self;
    }

    /// <summary>
    /// Compares only the offsets at +4, not the container pointers, so iterators from different
    /// deques with the same offset compare equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool odu(std.anq* self, std.anq* _Right)
    {
        return (*((int*)((nint)self + 4))) == (*((int*)((nint)_Right + 4)));
    }

    /// <summary>
    /// Writes the container pointer and offset, with the offset narrowed to int.
    /// </summary>
    internal static unsafe std.anq* odv(std.anq* self, uint _Off, std._Container_base12* _Pdeque)
    {
        *((std._Container_base12**)self) = _Pdeque;
        *((int*)((nint)self + 4)) = (int)_Off;
        return self;
    }

    /// <summary>
    /// Maps a running offset to a slot by masking with the size at offset 8 minus one. This works
    /// as a modulo only when that size is a power of two: with 8, offset 13 gives 13 &amp; 7 = 5.
    /// </summary>
    internal static unsafe uint odw(std.anr* self, uint _Off)
    {
        uint result = _Off & (uint)((*((int*)((nint)self + 8))) - 1);
        return result;
    }

    /// <summary>
    /// Pointer to the element count at offset 16.
    /// </summary>
    internal static unsafe uint* odx(std.ajp* self)
    {
        uint* result = ((uint*)((nint)odz(self) + 16));
        return result;
    }

    internal static unsafe uint* tqw(std.ajp* self)
    {
        uint* result = ((uint*)((nint)tqy(self) + 16));
        return result;
    }

    /// <summary>
    /// Pointer to the start offset at offset 12.
    /// </summary>
    internal static unsafe uint* ody(std.ajp* self)
    {
        uint* result = ((uint*)((nint)odz(self) + 12));
        return result;
    }

    internal static unsafe uint* tqx(std.ajp* self)
    {
        uint* result = ((uint*)((nint)tqy(self) + 12));
        return result;
    }

    /// <summary>
    /// The deque is the same memory viewed as anr; no conversion is done.
    /// </summary>
    internal static unsafe std.anr* odz(std.ajp* self)
    {
        std.anr* result = ((std.anr*)self);
        return result;
    }

    internal static unsafe std.anr* tqy(std.ajp* self)
    {
        std.anr* result = ((std.anr*)self);
        return result;
    }

    internal static unsafe std.vl* oea(std.ajp* self)
    {
        std.vl* result = oec(((std.ans*)self));
        return result;
    }

    internal static unsafe std.vl* oec(std.ans* self)
    {
        std.vl* result = ((std.vl*)self);
        return result;
    }

    /// <summary>
    /// Pointer to the uint at offset 8, the value odw masks with.
    /// </summary>
    internal static unsafe uint* oed(std.ajp* self)
    {
        uint* result = ((uint*)((nint)tqy(self) + 8));
        return result;
    }

    /// <summary>
    /// Pointer to the ReflexSegment** stored at offset 4.
    /// </summary>
    internal static unsafe ReflexSegment*** oee(std.ajp* self)
    {
        ReflexSegment*** result = ((ReflexSegment***)((nint)tqy(self) + 4));
        return result;
    }

    /// <summary>
    /// Calls ogb, whose body is empty.
    /// </summary>
    internal static unsafe void oef(std.ajp* self)
    {
        ogb(((std._Container_base12*)tqy(self)));
    }

    /// <summary>
    /// Empty when the count at offset 16 is zero, whatever the start offset.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool oeh(std.ajp* self)
    {
        return *odx(self) == 0;
    }

    /// <summary>
    /// Frees _Count segment pointers as 4 bytes each.
    /// </summary>
    internal static unsafe void oei(std.ant* allocator, ReflexSegment** _Ptr, uint _Count)
    {
        joq(((void*)_Ptr), _Count * 4u);
    }

    /// <summary>
    /// Wraps _Off into a slot index through odw.
    /// </summary>
    internal static unsafe uint oej(std.ajp* self, uint _Off)
    {
        uint result = odw(odz(self), _Off);
        return result;
    }

    /// <summary>
    /// Returns the pointer to the larger value; on a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* oel(uint* _Left, uint* _Right)
    {
        uint* result = ((*_Left) < (*_Right)) ? _Right : _Left;
        return result;
    }

    /// <summary>
    /// Double version of oel; NaN in either operand makes the comparison false and returns _Left.
    /// </summary>
    internal static unsafe double* oem(double* _Left, double* _Right)
    {
        double* result = ((*_Left) < (*_Right)) ? _Right : _Left;
        return result;
    }

    internal static unsafe std.anr* oen(std.anr* _Val)
    {
        std.anr* result = _Val;
        return result;
    }

    internal static unsafe std.anr* oeo(std.anr* _Val)
    {
        std.anr* result = _Val;
        return result;
    }

    /// <summary>
    /// Returns self; other is ignored.
    /// </summary>
    internal static unsafe std.anu* oep(std.anu* self, std.vl* other)
    {
        return self;
    }

    /// <summary>
    /// Exchange: stores the new pointer and returns the old one, so the caller keeps what was
    /// replaced.
    /// </summary>
    internal static unsafe std._Container_proxy* oeq(std._Container_proxy** _Val, void** _New_val)
    {
        std._Container_proxy* old = *_Val;
        *((void**)_Val) = *_New_val;
        return old;
    }

    /// <summary>
    /// Frees one proxy through oev.
    /// </summary>
    internal static unsafe void oer(std.anu* _Al, std._Container_proxy* _Ptr)
    {
        oev(_Al, _Ptr);
    }

    internal static unsafe std.ant* oes(std.ant* self, std.vl* other)
    {
        return self;
    }

    internal static unsafe void oet(ReflexSegment** _Obj)
    {
    }

    internal static unsafe std.chrono.uy* oeu(std.chrono.uy* self, long* _Val)
    {
        *((long*)self) = (*_Val);
        return self;
    }

    /// <summary>
    /// Frees a count of one through oew.
    /// </summary>
    internal static unsafe void oev(std.anu* _Al, std._Container_proxy* _Ptr)
    {
        oew(_Al, _Ptr, 1u);
    }

    /// <summary>
    /// Frees _Count proxies as 8 bytes each through joq.
    /// </summary>
    internal static unsafe void oew(std.anu* allocator, std._Container_proxy* _Ptr, uint _Count)
    {
        joq(((void*)_Ptr), _Count * 8u);
    }

    /// <summary>
    /// Same assignment as nzq; this group repeats the nzq–oau assignments one for one.
    /// </summary>
    internal static unsafe void oex()
    {
        crh = kni();
    }

    internal static unsafe void oey()
    {
        crf = knh();
    }

    internal static unsafe void oez()
    {
        crd = kog();
    }

    internal static unsafe void ofa()
    {
        crb = kof();
    }

    internal static unsafe void ofb()
    {
        cqp = kqq();
    }

    internal static unsafe void ofc()
    {
        cqn = kqp();
    }

    internal static unsafe void ofd()
    {
        cpk = kwr();
    }

    internal static unsafe void ofe()
    {
        cpi = kwq();
    }

    internal static unsafe void off()
    {
        cpg = kxp();
    }

    internal static unsafe void ofg()
    {
        cpe = kxo();
    }

    /// <summary>
    /// Stores lan's result in coe.
    /// </summary>
    internal static unsafe void ofh()
    {
        coe = lan();
    }

    internal static unsafe void ofi()
    {
        coc = lam();
    }

    internal static unsafe void ofj()
    {
        coa = lbl();
    }

    internal static unsafe void ofk()
    {
        cny = lbk();
    }

    internal static unsafe void ofl()
    {
        cnm = lel();
    }

    internal static unsafe void ofm()
    {
        cnk = lek();
    }

    internal static unsafe void ofn()
    {
        cmy = lgj();
    }

    internal static unsafe void ofo()
    {
        cmw = lgi();
    }

    internal static unsafe void ofp()
    {
        cly = lyd();
    }

    internal static unsafe void ofq()
    {
        clw = lyc();
    }

    /// <summary>
    /// Stores lzb's result in clu.
    /// </summary>
    internal static unsafe void ofr()
    {
        clu = lzb();
    }

    internal static unsafe void ofs()
    {
        cls = lza();
    }

    internal static unsafe void oft()
    {
        clg = mcp();
    }

    internal static unsafe void ofu()
    {
        cle = mco();
    }

    internal static unsafe void ofv()
    {
        ckg = mld();
    }

    internal static unsafe void ofw()
    {
        cke = mlc();
    }

    internal static unsafe void ofx()
    {
        ckc = mmb();
    }

    internal static unsafe void ofy()
    {
        cka = mma();
    }

    internal static unsafe void ofz()
    {
        cjo = mqa();
    }

    /// <summary>
    /// Stores mpz's result in cjm.
    /// </summary>
    internal static unsafe void oga()
    {
        cjm = mpz();
    }

    internal static unsafe void ogb(std._Container_base12* container)
    {
    }

    /// <summary>
    /// Identical to nui: writes the digits of _UVal backwards before _RNext and returns the first
    /// digit, with '0' for zero.
    /// </summary>
    internal static unsafe sbyte* ogc(sbyte* _RNext, uint _UVal)
    {
        uint _UValue = _UVal;
        do
        {
            _RNext--;
            *_RNext = ((sbyte)(_UValue % 10u + 48u));
            _UValue /= 10u;
        }
        while (_UValue != 0u);
        sbyte* result = _RNext;
        return result;
    }

    /// <summary>
    /// Rebuilds the series from the buffer: each element holds a long time at offset 0 and a double
    /// value at offset 8, and x is time times 0.001. With normalize set and a non-empty buffer, the
    /// first element's time is subtracted, so times 1000 and 1250 plot at 0 and 0.25; without it
    /// they plot at 1 and 1.25. An empty buffer leaves the collection cleared.
    /// </summary>
    internal static unsafe void oge(boost.ajr* cb, System.Windows.Forms.DataVisualization.Charting.DataPointCollection points, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool normalize)
    {
        points.Clear();
        long base_time = 0;
        if ((mux(cb) > 0u) && normalize)
        {
            base_time = (*((long*)tqb(cb, 0u)));
        }
        uint i = 0u;
        while (i != mux(cb))
        {
            double val = (*((double*)((nint)tqb(cb, i) + 8)));
            double time = ((*((long*)tqb(cb, i))) - base_time) * 0.001;
            points.AddXY(time, val);
            i++;
        }
    }

    /// <summary>
    /// Element lookup goes through mxo with the buffer's int at offset 8 and the index.
    /// </summary>
    internal static unsafe ud* tqb(boost.ajr* buffer, uint index)
    {
        ud* result = mxo(buffer, (*((int*)((nint)buffer + 8))), (int)index);
        return result;
    }

    /// <summary>
    /// Reads the ResourceManager held in the handle slot.
    /// </summary>
    internal static unsafe System.Resources.ResourceManager oig(msclr.aoj* self)
    {
        System.Resources.ResourceManager result = oii(((aok*)self));
        return result;
    }

    internal static unsafe msclr.aoj* oih(msclr.aoj* self, System.Resources.ResourceManager _ptr)
    {
        oik(((aok*)self), _ptr);
        return self;
    }

    /// <summary>
    /// The slot's first 4 bytes hold a GCHandle converted to an int. They are rebuilt into a
    /// handle, and the handle's Target is cast back to ResourceManager. The slot must hold a live
    /// handle from oik.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Resources.ResourceManager oii(aok* self)
    {
        IntPtr ptr = new IntPtr((*((int*)self)));
        System.Runtime.InteropServices.GCHandle gc_handle = (System.Runtime.InteropServices.GCHandle)ptr;
        System.Resources.ResourceManager t = ((System.Resources.ResourceManager)(gc_handle.Target));
        return t;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot. Each handle from oik must be freed exactly once;
    /// zeroing the slot records that it no longer holds a handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void oij(aok* self)
    {
        IntPtr ptr = new IntPtr((*((int*)self)));
        System.Runtime.InteropServices.GCHandle gc_handle = (System.Runtime.InteropServices.GCHandle)ptr;
        gc_handle.Free();
        (*((int*)self)) = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t and stores its pointer in the slot, which keeps t
    /// reachable until oij frees the handle.
    /// </summary>
    internal static unsafe aok* oik(aok* self, System.Resources.ResourceManager t)
    {
        IntPtr ptr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(((object)(t)));
        *((void**)self) = ptr.ToPointer();
        return self;
    }

    /// <summary>
    /// True when the handle's target is not null; it needs a live handle, just as oii does.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool oil(msclr.aoj* self)
    {
        return oii(((aok*)self)) != null;
    }

    /// <summary>
    /// Third repeat of the static-field assignments; this one sets crh from kni as nzq and oex do.
    /// </summary>
    internal static unsafe void oiu()
    {
        crh = kni();
    }

    internal static unsafe void oiv()
    {
        crf = knh();
    }

    internal static unsafe void oiw()
    {
        crd = kog();
    }

    internal static unsafe void oix()
    {
        crb = kof();
    }

    internal static unsafe void oiy()
    {
        cqp = kqq();
    }

    internal static unsafe void oiz()
    {
        cqn = kqp();
    }

    internal static unsafe void oja()
    {
        cpk = kwr();
    }

    internal static unsafe void ojb()
    {
        cpi = kwq();
    }

    internal static unsafe void ojc()
    {
        cpg = kxp();
    }

    internal static unsafe void ojd()
    {
        cpe = kxo();
    }

    /// <summary>
    /// Stores lan's result in coe, as oab and ofh do.
    /// </summary>
    internal static unsafe void oje()
    {
        coe = lan();
    }

    internal static unsafe void ojf()
    {
        coc = lam();
    }

    internal static unsafe void ojg()
    {
        coa = lbl();
    }

    internal static unsafe void ojh()
    {
        cny = lbk();
    }

    internal static unsafe void oji()
    {
        cnm = lel();
    }

    internal static unsafe void ojj()
    {
        cnk = lek();
    }

    internal static unsafe void ojk()
    {
        cmy = lgj();
    }

    internal static unsafe void ojl()
    {
        cmw = lgi();
    }

    internal static unsafe void ojm()
    {
        cly = lyd();
    }

    internal static unsafe void ojn()
    {
        clw = lyc();
    }

    internal static unsafe void ojo()
    {
        clu = lzb();
    }

    internal static unsafe void ojp()
    {
        cls = lza();
    }

    internal static unsafe void ojq()
    {
        clg = mcp();
    }

    internal static unsafe void ojr()
    {
        cle = mco();
    }

    /// <summary>
    /// Stores mld's result in ckg, as oap and ofv do.
    /// </summary>
    internal static unsafe void ojs()
    {
        ckg = mld();
    }

    internal static unsafe void ojt()
    {
        cke = mlc();
    }

    internal static unsafe void oju()
    {
        ckc = mmb();
    }

    internal static unsafe void ojv()
    {
        cka = mma();
    }

    internal static unsafe void ojw()
    {
        cjo = mqa();
    }

    /// <summary>
    /// Stores mpz's result in cjm, the last assignment in this group.
    /// </summary>
    internal static unsafe void ojx()
    {
        cjm = mpz();
    }

    /// <summary>
    /// Long stored at byte offset 16 of the test record.
    /// </summary>
    internal static unsafe long ols(IEC60645_5_5p1p6_Test* test)
    {
        long result = (*((long*)((nint)test + 16)));
        return result;
    }

    /// <summary>
    /// Long stored at byte offset 24 of the test record.
    /// </summary>
    internal static unsafe long olt(IEC60645_5_5p1p6_Test* test)
    {
        long result = (*((long*)((nint)test + 24)));
        return result;
    }

    /// <summary>
    /// Double stored at byte offset 32 of the test record.
    /// </summary>
    internal static unsafe double olu(IEC60645_5_5p1p6_Test* test)
    {
        double result = (*((double*)((nint)test + 32)));
        return result;
    }

    /// <summary>
    /// Double stored at byte offset 40 of the test record.
    /// </summary>
    internal static unsafe double olv(IEC60645_5_5p1p6_Test* test)
    {
        double result = (*((double*)((nint)test + 40)));
        return result;
    }
}
