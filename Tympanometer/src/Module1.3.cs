/*
 * Supplies the raw-memory operations behind a growable array of doubles, in-place complex
 * arithmetic, Boost.Serialization version and id wrappers, and field-by-field copying of the
 * stored user settings. The double array is a 12-byte block of three 32-bit pointer words at
 * offsets 0, 4 and 8: the first element, one past the last element, and one past the allocated
 * capacity. Append, assign, reallocate and release all read and rewrite those three words. Growth
 * always runs capacity calculation, then release of the old buffer, then fresh allocation, in that
 * order. Complex values are two doubles, the part the code calls real at offset 0 and the
 * imaginary part at offset 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Appends a copy of *_Where to the array. When the last and end words differ there is spare
    /// room, so jsy builds the element in place. When they are equal the buffer is full and the
    /// work goes to jui with the current last position. Pointers are compared as 32-bit ints,
    /// matching the 4-byte layout.
    /// </summary>
    internal static double* jsx(std.hr* self, double* _Where) {
        std.jx* vec = (std.jx*)self;
        double** _Mylast = (double**)((IntPtr)vec + 4);
        if (*(int*)_Mylast != *(int*)((IntPtr)vec + unchecked(8)))
        {
            return jsy(self, jug(_Where));
        }
        else
        {
            // Full-buffer path: jui receives the array, the current end of the elements and the
            // value to insert there.
            double* val = jug(_Where);
            int last = *(int*)_Mylast;
            double* retval = jui(self, last, val);
            return retval;
        }
    }
    /// <summary>
    /// Builds the new element at the current last slot through juh, then moves last forward by 8
    /// bytes, one double. The caller must already know that last differs from end; jsx checks this
    /// before calling.
    /// </summary>
    internal static double* jsy(std.hr* self, double* _Val) {
        std.jx* vec = (std.jx*)self;
        double** _Mylast = (double**)((IntPtr)vec + 4);
        double* val = jug(_Val);
        double* dest = jud((double*)*(int*)_Mylast);
        juh(tpc(self), dest, val);
        // jtd has an empty body, so this call changes nothing.
        jtd(self, (double*)*(int*)_Mylast, (double*)*(int*)_Mylast);
        // The old last is read before it is advanced, so the return value addresses the element
        // just written: with last at 0x1000 the call returns 0x1000 and leaves last at 0x1008.
        double* _Orig = (double*)*(int*)_Mylast;
        *(int*)_Mylast = *(int*)_Mylast + 8;
        return _Orig;
    }
    internal static void jsz(std.hr* self) {
        jtf(self);
    }
    /// <summary>
    /// r holds the address of an array, or zero when there is none to release.
    /// </summary>
    internal static void jtb(std.lv* r) {
        if (*(int*)r != 0) {
            jtf((std.hr*)*(int*)r);
        }
    }
    /// <summary>
    /// The allocator is read from the array's own address, so jtc and tpc return the same pointer
    /// by different routes.
    /// </summary>
    internal static std.hs* jtc(std.hr* self) {
        return jtk((std.jw*)self);
    }
    internal static std.hs* tpc(std.hr* self) {
        return tpd((std.jw*)self);
    }
    internal static void jtd(std.hr* self, double* _First, double* _Last) {
    }
    /// <summary>
    /// Releases the buffer and resets the array to empty. Capacity in elements is (end - first)
    /// &gt;&gt; 3 because each double takes 8 bytes: ends 80 bytes apart give 10. jto then frees 10
    /// * 8 bytes, the same size that was allocated.
    /// </summary>
    internal static void jtf(std.hr* self) {
        std.jx* vec = (std.jx*)self;
        double** _Myfirst = (double**)vec;
        double** _Mylast = (double**)((IntPtr)vec + 4);
        double** _Myend = (double**)((IntPtr)vec + unchecked(8));
        jom((std._Container_base0*)vec);
        // A null first word means the array never had storage, so nothing is freed and the words
        // are left as they are.
        if (*(int*)_Myfirst != 0) {
            jtm(self, (double*)*(int*)_Myfirst, (double*)*(int*)_Mylast);
            int _Ptr;
            uint _Count = (uint)(*(int*)_Myend - *(int*)_Myfirst >> 3);
            _Ptr = *(int*)_Myfirst;
            // Zeroing all three words after the free lets a second call see first == 0 and do
            // nothing.
            jto(tpc(self), (double*)_Ptr, _Count);
            *(int*)_Myfirst = 0;
            *(int*)_Mylast = 0;
            *(int*)_Myend = 0;
        }
    }
    /// <summary>
    /// Allocates room for _Newcapacity doubles and installs it as an empty array. First and last
    /// both get the new start, and end lies 8 * capacity bytes later, so a capacity of 15 puts end
    /// 120 bytes on. The old words are overwritten without a free, which is why jvi releases the
    /// old buffer before calling this.
    /// </summary>
    internal static void jtg(std.hr* self, uint _Newcapacity) {
        std.jx* vec = (std.jx*)self;
        double** _Myfirst = (double**)vec;
        double* newvec = jtn(tpc(self), _Newcapacity);
        double** _Mylast = (double**)((IntPtr)vec + 4);
        double** _Myend = (double**)((IntPtr)vec + unchecked(8));
        *(int*)_Myfirst = *(int*)_Mylast = (int)newvec;
        *(int*)_Myend = (int)((nint)newvec + (int)_Newcapacity * 8);
    }
    /// <summary>
    /// Copies _Right into self. jun has an empty body, so only the juo call over _Right's
    /// first-to-last range moves data.
    /// </summary>
    internal static void jth(std.hr* self, std.hr* _Right, std.bx tag) {
        std.hs* rightAl = jtc(_Right);
        jun(tpc(self), rightAl);
        std.jx* vec = (std.jx*)_Right;
        juo(self, (double*)*(int*)vec, (double*)*(int*)((IntPtr)vec + 4));
    }
    /// <summary>
    /// Transfers _Right's buffer rather than copying its elements, through jtl.
    /// </summary>
    internal static void jti(std.hr* self, std.hr* _Right, std.bf tag) {
        std.jx* _Left = (std.jx*)self;
        std.jx* _Right0 = (std.jx*)_Right;
        jtl(_Left, _Right0);
    }
    internal static std.hs* jtj(std.hs* self, std.hs* _Al) {
        return self;
    }
    internal static std.hs* jtk(std.jw* self) {
        return (std.hs*)self;
    }
    internal static std.hs* tpd(std.jw* self) {
        return (std.hs*)self;
    }
    /// <summary>
    /// Takes _Right's three pointer words and zeroes them in _Right. Ownership of the buffer passes
    /// to self, _Right is left empty, and no element is copied. jvm has an empty body.
    /// </summary>
    internal static void jtl(std.jx* self, std.jx* _Right) {
        jvm((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)_Right + 4);
        *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((IntPtr)_Right + 4) = 0;
        *(int*)((IntPtr)_Right + 8) = 0;
    }
    /// <summary>
    /// jup has an empty body, so destroying the elements does nothing and releasing an array is
    /// only the jto free.
    /// </summary>
    internal static void jtm(std.hr* self, double* _First, double* _Last) {
        jup(_First, _Last, tpc(self));
    }
    /// <summary>
    /// juq checks the count and turns it into a byte size before jnw allocates it.
    /// </summary>
    internal static double* jtn(std.hs* self, uint _Count) {
        return (double*)jnw(juq(_Count));
    }
    /// <summary>
    /// Converts the element count back to bytes for joq, matching the size jtn requested.
    /// </summary>
    internal static void jto(std.hs* self, double* _Ptr, uint _Count) {
        joq((void*)_Ptr, _Count * 8u);
    }
    /// <summary>
    /// Adds _Right into self in place: the parts from jso and jsn are added to offsets 0 and 8.
    /// </summary>
    internal static void jtp(std.gm* self, std.et* _Right) {
        {
            *(double*)((IntPtr)self + unchecked(8 * 0)) = *(double*)((IntPtr)self + unchecked(8 * 0)) + jso((std.gm*)_Right);
        }
        *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8)) + jsn((std.gm*)_Right);
    }
    /// <summary>
    /// Subtracts _Right from self in place, part by part, the same way jtp adds.
    /// </summary>
    internal static void jtq(std.gm* self, std.et* _Right) {
        {
            *(double*)((IntPtr)self + unchecked(8 * 0)) = *(double*)((IntPtr)self + unchecked(8 * 0)) - jso((std.gm*)_Right);
        }
        *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8)) - jsn((std.gm*)_Right);
    }
    /// <summary>
    /// Multiplies self by _Right in place using real = a*c - b*d and imag = a*d + b*c. For (1+2i) *
    /// (3+4i): real = 3 - 8 = -5 and imag = 4 + 6 = 10.
    /// </summary>
    internal static void jtr(std.gm* self, std.et* _Right) {
        double rightReal = jso((std.gm*)_Right);
        double rightImag = jsn((std.gm*)_Right);
        // The new real part is held in a local because the imaginary formula below still needs the
        // original offset-0 value; writing offset 0 first would corrupt the imaginary result.
        double _Real = *(double*)((IntPtr)self + unchecked(8 * 0)) * rightReal - *(double*)((IntPtr)self + unchecked(8)) * rightImag;
        *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8 * 0)) * rightImag + *(double*)((IntPtr)self + unchecked(8)) * rightReal;
        *(double*)((IntPtr)self + unchecked(8 * 0)) = _Real;
    }
    /// <summary>
    /// Divides self by _Right in place by scaling with the ratio of the divisor's parts instead of
    /// forming c*c + d*d, whose squares can overflow for large components. If jru flags either
    /// divisor part, both result parts become jrv().
    /// </summary>
    internal static void jts(std.gm* self, std.et* _Right) {
        double rightReal = jso((std.gm*)_Right);
        double rightImag = jsn((std.gm*)_Right);
        if (jru(rightReal) || jru(rightImag)) {
            *(double*)((IntPtr)self + unchecked(8 * 0)) = jrv();
            *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8 * 0));
        }
        else {
            double absReal;
            double absImag;
            if (rightImag < 0.0)
            {
                absImag = -rightImag;
            }
            else
            {
                absImag = rightImag;
            }
            if (rightReal < 0.0)
            {
                absReal = -rightReal;
            }
            else
            {
                absReal = rightReal;
            }
            double _Real;
            double _Real0;
            double _Real1;
            double _Imag;
            // The smaller part is divided by the larger, so the ratio is at most 1 in magnitude.
            // Reaching the rightImag == 0 test below means |imag| >= |real|, so both divisor parts
            // are zero and the result is set to jrv().
            if (absImag < absReal) {
                _Real1 = rightImag / rightReal;
                _Real0 = rightReal + _Real1 * rightImag;
                // A denominator flagged by jru, or one equal to zero, gives jrv() in both parts
                // instead of a division.
                if (jru(_Real0) || _Real0 == 0.0)
                {
                    *(double*)((IntPtr)self + unchecked(8 * 0)) = jrv();
                    *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8 * 0));
                }
                else
                {
                    // The new real part is held until the imaginary part, which still reads the
                    // old offset-0 value, has been written.
                    _Real = (*(double*)((IntPtr)self + unchecked(8 * 0)) + *(double*)((IntPtr)self + unchecked(8)) * _Real1) / _Real0;
                    *(double*)((IntPtr)self + unchecked(8)) = (*(double*)((IntPtr)self + unchecked(8)) - *(double*)((IntPtr)self + unchecked(8 * 0)) * _Real1) / _Real0;
                    *(double*)((IntPtr)self + unchecked(8 * 0)) = _Real;
                }
            }
            else if (rightImag == 0.0)
            {
                *(double*)((IntPtr)self + unchecked(8 * 0)) = jrv();
                *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8 * 0));
            }
            else
            {
                // Example (1+2i) / (3+4i): ratio 3/4 = 0.75, denominator 4 + 0.75*3 = 6.25, real
                // (1*0.75 + 2) / 6.25 = 0.44, imag (2*0.75 - 1) / 6.25 = 0.08.
                _Real1 = rightReal / rightImag;
                _Imag = rightImag + _Real1 * rightReal;
                if (jru(_Imag) || _Imag == 0.0)
                {
                    *(double*)((IntPtr)self + unchecked(8 * 0)) = jrv();
                    *(double*)((IntPtr)self + unchecked(8)) = *(double*)((IntPtr)self + unchecked(8 * 0));
                }
                else
                {
                    // The original real part is saved because it is needed for the imaginary
                    // result after offset 0 has been overwritten.
                    _Real = *(double*)((IntPtr)self + unchecked(8 * 0));
                    _Real0 = (_Real * _Real1 + *(double*)((IntPtr)self + unchecked(8))) / _Imag;
                    *(double*)((IntPtr)self + unchecked(8)) = (*(double*)((IntPtr)self + unchecked(8)) * _Real1 - _Real) / _Imag;
                    *(double*)((IntPtr)self + unchecked(8 * 0)) = _Real0;
                }
            }
        }
    }
    /// <summary>
    /// Passes the two parts of _Left to jrw and returns its result.
    /// </summary>
    internal static double jtw(std.et* _Left) {
        double _Imag = jsn((std.gm*)_Left);
        double _Real = jso((std.gm*)_Left);
        return jrw(_Real, _Imag);
    }
    internal static double jtx(double _Left) {
        return _Left;
    }
    internal static double jty(std.et* _Left) {
        return jso((std.gm*)_Left);
    }
    internal static std.hr* jua(std.hr* _Val) {
        return _Val;
    }
    internal static double* jub(double* _Arg) {
        return _Arg;
    }
    internal static double* juc(double* _Arg) {
        return _Arg;
    }
    internal static double* jud(double* _Ptr) {
        return _Ptr;
    }
    internal static void jue(std.hs* _Al, double* _Ptr, double* _Args0) {
        *(double*)@new(8u, (void*)_Ptr) = *juc(_Args0);
    }
    internal static double* jug(double* _Arg) {
        return _Arg;
    }
    internal static void juh(std.hs* _Al, double* _Ptr, double* _Args0) {
        *(double*)@new(8u, (void*)_Ptr) = *jug(_Args0);
    }
    internal static std.hs* juj(std.hs* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Readies the allocator argument, then jur zeroes the three pointer words, so a newly built
    /// array is empty and owns no buffer.
    /// </summary>
    internal static std.jw* juk(std.jw* self, std._One_then_variadic_args_t tag, std.hs* _Val1) {
        jvc(_Val1);
        std.jx* _Al = (std.jx*)self;
        jur(_Al);
        return self;
    }
    /// <summary>
    /// Copies [_First, _Last) to _Dest and returns the position just past the last copied element.
    /// </summary>
    internal static double* jul(std.hr* self, double* _First, double* _Last, double* _Dest) {
        return jvd(_First, _Last, _Dest, tpc(self));
    }
    /// <summary>
    /// Same empty setup as juk, for the case with no allocator argument.
    /// </summary>
    internal static std.jw* jum(std.jw* self, std._Zero_then_variadic_args_t _Args0) {
        juy((std.hs*)self);
        std.jx* _Al = (std.jx*)self;
        jur(_Al);
        return self;
    }
    internal static void jun(std.hs* _Left, std.hs* _Right) {
    }
    internal static void jup(double* _First, double* _Last, std.hs* _Al) {
    }
    /// <summary>
    /// Limits the count so the byte size fits in 32 bits: 0x1FFFFFFF * 8 = 4294967288 fits, but
    /// 0x20000000 * 8 would wrap to 0. Larger counts go to jnt.
    /// </summary>
    internal static uint juq(uint _Count) {
        const uint _Max_possible_count = 0x1FFFFFFF;
        if (_Count > _Max_possible_count)
        {
            jnt();
        }
        uint _Result = _Count * 8u;
        return _Result;
    }
    /// <summary>
    /// Stores *_Right as the imaginary part at offset 8 and returns the stored value; jso does the
    /// same for offset 0.
    /// </summary>
    internal static double jsn(std.gm* self, double* _Right) {
        *(double*)((IntPtr)self + unchecked(8)) = *_Right;
        double _Imag = *(double*)((IntPtr)self + unchecked(8));
        return _Imag;
    }
    internal static double jso(std.gm* self, double* _Right) {
        *(double*)((IntPtr)self + unchecked(8 * 0)) = *_Right;
        double _Real = *(double*)((IntPtr)self + unchecked(8 * 0));
        return _Real;
    }
    /// <summary>
    /// Zeroes first, last and end, the empty state that jtf and jvi test for.
    /// </summary>
    internal static std.jx* jur(std.jx* self) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Replaces the buffer: frees the old one if first is nonzero, then installs _Newvec. Size and
    /// capacity are in elements because double* arithmetic scales by 8, so a size of 3 puts last 24
    /// bytes past _Newvec.
    /// </summary>
    internal static void jut(std.hr* self, double* _Newvec, uint _Newsize, uint _Newcapacity) {
        std.jx* vec = (std.jx*)self;
        double** _Myfirst = (double**)vec;
        double** _Mylast = (double**)((IntPtr)vec + 4);
        double** _Myend = (double**)((IntPtr)vec + unchecked(8));
        jom((std._Container_base0*)vec);
        if (*(int*)_Myfirst != 0)
        {
            jtm(self, (double*)*(int*)_Myfirst, (double*)*(int*)_Mylast);
            int _Ptr;
            uint _Count = (uint)(*(int*)_Myend - *(int*)_Myfirst >> 3);
            _Ptr = *(int*)_Myfirst;
            jto(tpc(self), (double*)_Ptr, _Count);
        }
        *(int*)_Myfirst = (int)_Newvec;
        *(int*)_Mylast = (int)(_Newvec + _Newsize);
        *(int*)_Myend = (int)(_Newvec + _Newcapacity);
    }
    /// <summary>
    /// Chooses a new capacity of one and a half times the old one, or _Newsize if that is more. Old
    /// 10 gives 15, so a request for 12 gets 15 and a request for 20 gets 20. When the increase
    /// would pass jux, only _Newsize is given.
    /// </summary>
    internal static uint juu(std.hr* self, uint _Newsize) {
        uint _Oldcapacity = jva(self);
        uint _Geometric = _Oldcapacity + _Oldcapacity / 2;

        uint retval;
        // geometric growth would overflow
        if (_Oldcapacity > jux(self) - _Oldcapacity / 2) {
            retval = _Newsize;
        }
        else if (_Geometric < _Newsize) {
            // ok to allocate _Newsize, but not growth factor
            retval = _Newsize;
        } else {
            retval = _Geometric;
        }

        return retval;
    }
    internal static double* juw(std.hr* self, double* _First, double* _Last, double* _Dest) {
        return jvh(_First, _Last, _Dest, tpc(self));
    }
    internal static std.hs* juy(std.hs* self) {
        return self;
    }
    internal static void juz(std.hr* self, double* _First, double* _Last, double* _Dest, std.bf tag) {
        jvh(_First, _Last, _Dest, tpc(self));
    }
    /// <summary>
    /// Capacity in elements, computed from the end and first words; it is zero for an empty array.
    /// </summary>
    internal static uint jva(std.hr* self) {
        std.jx* vec = (std.jx*)self;
        uint _Myoff = (uint)(*(int*)((IntPtr)vec + unchecked(8)) - *(int*)vec >> 3);
        return _Myoff;
    }
    /// <summary>
    /// Returns 536870911, which is 0x1FFFFFFF, the same count limit juq enforces.
    /// </summary>
    internal static uint jvb(std.hs* _Al) {
        uint retval = 536870911u;
        return retval;
    }
    internal static std.hs* jvc(std.hs* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies with memmove, so overlapping ranges are allowed, and returns _Dest advanced by the
    /// element count (the byte difference shifted right by 3).
    /// </summary>
    internal static double* jvd(double* _First, double* _Last, double* _Dest, std.hs* _Al) {
        double* first = jvf(_First);
        double* last = jvf(_Last);
        jvj(first, last, jud(_Dest));
        _Dest += ((nint)last - (nint)first >> 3);
        double* retval = _Dest;
        return retval;
    }
    internal static void jve(double** _First, double** _Last) {
    }
    internal static double* jvf(double* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Replaces the array's contents with [_First, _Last). If the new size exceeds capacity, jvi
    /// first gets a fresh, empty buffer. The data is then copied from the start of the buffer and
    /// last is set just past the copied elements, so any elements beyond the new size are dropped.
    /// </summary>
    internal static void jvg(std.hr* self, double* _First, double* _Last, std.forward_iterator_tag tag) {
        std.jx* vec = (std.jx*)self;
        double** _Myfirst = (double**)vec;
        uint _Newsize = jog((uint)jvk(_First, _Last));
        double** _Mylast = (double**)((IntPtr)vec + 4);
        double** _Myend = (double**)((IntPtr)vec + unchecked(8));
        jom((std._Container_base0*)vec);
        // Capacity is end - first in elements, so a new size equal to capacity reuses the buffer
        // without reallocating.
        uint capacity = (uint)(*(int*)_Myend - *(int*)_Myfirst >> 3);
        if (_Newsize > capacity)
        {
            // jvi does not keep the old contents, which is fine here because everything is
            // overwritten by the copy below.
            jvi(self, _Newsize);
        }
        *(int*)_Mylast = (int)jvl(jvj(_First, _Last, jud((double*)*(int*)_Myfirst)));
    }
    /// <summary>
    /// Same as jvd: memmove copy, result is _Dest plus the element count.
    /// </summary>
    internal static double* jvh(double* _First, double* _Last, double* _Dest, std.hs* _Al) {
        double* first = jvf(_First);
        double* last = jvf(_Last);
        jvj(first, last, jud(_Dest));
        double* retval = _Dest + ((nint)last - (nint)first >> 3);
        return retval;
    }
    /// <summary>
    /// Reallocates for at least _Newsize elements, discarding the current elements. Sizes above jux
    /// go to jus first.
    /// </summary>
    internal static void jvi(std.hr* self, uint _Newsize) {
        std.jx* vec = (std.jx*)self;
        double** _Myfirst = (double**)vec;
        double** _Mylast = (double**)((IntPtr)vec + 4);
        double** _Myend = (double**)((IntPtr)vec + unchecked(8));
        if (_Newsize > jux(self)) {
            jus();
        }
        // The capacity is computed before the old buffer is released because juu reads the current
        // capacity through jva; after the words are zeroed it would see 0 and return just
        // _Newsize.
        uint _Newcapacity = juu(self, _Newsize);
        if (*(int*)_Myfirst != 0) {
            jtm(self, (double*)*(int*)_Myfirst, (double*)*(int*)_Mylast);
            int _Ptr;
            uint _Count = (uint)(*(int*)_Myend - *(int*)_Myfirst >> 3);
            _Ptr = *(int*)_Myfirst;
            jto(tpc(self), (double*)_Ptr, _Count);
            *(int*)_Myfirst = 0;
            *(int*)_Mylast = 0;
            *(int*)_Myend = 0;
        }
        // The words are already zero here, so jtg's overwrite frees nothing and loses nothing.
        jtg(self, _Newcapacity);
    }
    /// <summary>
    /// _Count is in bytes because the pointers are subtracted as integers: two doubles apart gives
    /// 16. The return is _Dest advanced by those bytes.
    /// </summary>
    internal static double* jvj(double* _First, double* _Last, double* _Dest) {
        uint _Count = (uint)((nint)_Last - (nint)_First);
        sbyte* _Dest0 = (sbyte*)_Dest;
        sbyte* _First0 = (sbyte*)_First;
        sbyte* _Last0 = (sbyte*)_Last;
        uint _Count0 = _Count;
        memmove((void*)_Dest0, (void*)_First0, _Count0);
        double* retval = (double*)(_Dest0 + _Count);
        return retval;
    }
    /// <summary>
    /// Element count between two pointers: 24 bytes apart gives 3.
    /// </summary>
    internal static int jvk(double* _First, double* _Last) {
        int retval = (int)((nint)_Last - (nint)_First >> 3);
        return retval;
    }
    internal static double* jvl(double* _Ptr) {
        return _Ptr;
    }
    internal static void jvm(std._Container_base0* self, std._Container_base0* other) {
    }
    internal static double jvn() {
        return BitConverter.Int64BitsToDouble(9221120237041090560L);
    }
    /// <summary>
    /// Keeps only the low 16 bits of the 32-bit value, so 0x10005 is stored as 5.
    /// </summary>
    internal static boost.archive.library_version_type* jwf(boost.archive.library_version_type* self, uint* t_) {
        *(short*)self = unchecked((short)*(int*)t_);
        return self;
    }
    [SpecialName]
    internal static boost.archive.library_version_type* jwf(boost.archive.library_version_type* self, boost.archive.library_version_type* t_) {
        *(ushort*)self = *(ushort*)t_;
        return self;
    }
    /// <summary>
    /// Compares two library versions as unsigned 16-bit values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jwg(boost.archive.library_version_type* self, boost.archive.library_version_type* rhs) {
        return *(ushort*)self < *(ushort*)rhs;
    }
    /// <summary>
    /// Version and id wrappers below copy one field of the width each type uses: 32 bits here, 16
    /// for class ids, 8 for tracking.
    /// </summary>
    internal static boost.archive.version_type* jwh(boost.archive.version_type* self, uint* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    [SpecialName]
    internal static boost.archive.version_type* jwh(boost.archive.version_type* self, boost.archive.version_type* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    internal static uint* jwi(boost.archive.version_type* self) {
        return (uint*)self;
    }
    [SpecialName]
    internal static boost.archive.class_id_type* jwj(boost.archive.class_id_type* self, boost.archive.class_id_type* t_) {
        *(short*)self = *(short*)t_;
        return self;
    }
    [SpecialName]
    internal static boost.archive.object_id_type* jwk(boost.archive.object_id_type* self, boost.archive.object_id_type* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    [SpecialName]
    internal static boost.archive.tracking_type* jwl(boost.archive.tracking_type* self, boost.archive.tracking_type* t_) {
        *(byte*)self = *(byte*)t_;
        return self;
    }
    /// <summary>
    /// Copies the counter pointer from r and, when it is nonzero, passes the counted base to jwn. A
    /// null counter is copied without any call.
    /// </summary>
    [SpecialName]
    internal static boost.detail.shared_count* jwp(boost.detail.shared_count* self, boost.detail.shared_count* r) {
        *(int*)self = *(int*)r;
        {
            if (*(int*)self != 0)
            {
                jwn((boost.detail.sp_counted_base*)*(int*)self);
            }
        }
        return self;
    }
    /// <summary>
    /// Same as jwp for the weak counter, calling jwo on a nonzero counted base.
    /// </summary>
    [SpecialName]
    internal static boost.detail.weak_count* jwq(boost.detail.weak_count* self, boost.detail.weak_count* r) {
        *(int*)self = *(int*)r;
        {
            if (*(int*)self != 0)
            {
                jwo((boost.detail.sp_counted_base*)*(int*)self);
            }
        }
        return self;
    }
    internal static void jwr(boost.bad_weak_ptr* self) {
        jnq((std.exception*)self);
    }
    /// <summary>
    /// jwx sets the byte found through jww to 1, jwy sets it to 0, and jwz reports whether it is
    /// nonzero.
    /// </summary>
    internal static void jwx(boost.serialization.singleton_module* self) {
        *(sbyte*)jww(self) = 1;
    }
    internal static void jwy(boost.serialization.singleton_module* self) {
        *(sbyte*)jww(self) = 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jwz(boost.serialization.singleton_module* self) {
        return *(byte*)jww(self) != 0;
    }
    /// <summary>
    /// Reads the word at offset 12; zero gives a null name pointer, otherwise mtt's result is
    /// returned.
    /// </summary>
    internal static sbyte* jxa(boost.serialization.typeid_system.extended_type_info_typeid_0* self) {
        if (0 == *(int*)((IntPtr)self + 12)) { 
            return (sbyte*)null;
        }

        return (sbyte*)mtt(*(int*)((IntPtr)self + 12));
    }
    internal static boost.serialization.version_type* jxb(boost.serialization.version_type* self, uint* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    [SpecialName]
    internal static boost.serialization.version_type* jxb(boost.serialization.version_type* self, boost.serialization.version_type* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    internal static uint* jxc(boost.serialization.version_type* self) {
        return (uint*)self;
    }
    /// <summary>
    /// Without an argument the collection size starts at zero.
    /// </summary>
    internal static boost.serialization.collection_size_type* jxd(boost.serialization.collection_size_type* self) {
        *(int*)self = 0;
        return self;
    }
    internal static boost.serialization.collection_size_type* jxd(boost.serialization.collection_size_type* self, uint* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    [SpecialName]
    internal static boost.serialization.collection_size_type* jxd(boost.serialization.collection_size_type* self, boost.serialization.collection_size_type* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    internal static uint jxe(boost.serialization.collection_size_type* self) {
        return (uint)*(int*)self;
    }
    internal static uint* jxf(boost.serialization.collection_size_type* self) {
        return (uint*)self;
    }
    /// <summary>
    /// True when the word at offset 8 of the serializer is nonzero; jxl does the same check for the
    /// input side.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jxg(boost.archive.detail.basic_oserializer* self) {
        return *(int*)((IntPtr)self + unchecked(8)) != 0;
    }
    internal static boost.serialization.item_version_type* jxh(boost.serialization.item_version_type* self, uint t_) {
        *(int*)self = (int)t_;
        return self;
    }
    [SpecialName]
    internal static boost.serialization.item_version_type* jxh(boost.serialization.item_version_type* self, boost.serialization.item_version_type* t_) {
        *(int*)self = *(int*)t_;
        return self;
    }
    /// <summary>
    /// Copies the 32-bit item version from rhs and returns self so the assignment can be chained.
    /// </summary>
    internal static boost.serialization.item_version_type* jxi(boost.serialization.item_version_type* self, boost.serialization.item_version_type* rhs) {
        *(uint*)self = (uint)*(uint*)rhs;
        boost.serialization.item_version_type* retval = self;
        return retval;
    }
    internal static uint jxj(boost.serialization.item_version_type* self) {
        return (uint)*(int*)self;
    }
    internal static uint* jxk(boost.serialization.item_version_type* self) {
        return (uint*)self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jxl(boost.archive.detail.basic_iserializer* self) {
        return *(int*)((IntPtr)self + unchecked(8)) != 0;
    }
    /// <summary>
    /// The array is at offset 4 of std.tc and is released through jsz.
    /// </summary>
    internal static void jxm(std.tc* self) {
        jsz((std.hr*)((IntPtr)self + 4));
    }
    internal static void jxq(std.tf* self) {
        kas((std.uk*)self);
    }
    /// <summary>
    /// Lays out the motor parameters as a 16-bit pwm at offset 0 and one byte each for kp, ki and
    /// kd at offsets 2, 3 and 4.
    /// </summary>
    internal static TympMotorCtrlParams* jxr(TympMotorCtrlParams* self, ushort pwm, byte kp, byte ki, byte kd) {
        *(ushort*)self = pwm;
        *(byte*)((IntPtr)self + 2) = kp;
        *(byte*)((IntPtr)self + 3) = ki;
        *(byte*)((IntPtr)self + 4) = kd;
        return self;
    }
    /// <summary>
    /// The default settings are pwm 300, kp 12, ki 4 and kd 8, written in the same layout.
    /// </summary>
    internal static TympMotorCtrlParams* jxr(TympMotorCtrlParams* self) {
        *(short*)self = unchecked((short)300);
        *(sbyte*)((IntPtr)self + 2) = unchecked((sbyte)12);
        *(sbyte*)((IntPtr)self + 3) = unchecked((sbyte)4);
        *(sbyte*)((IntPtr)self + 4) = unchecked((sbyte)8);
        return self;
    }
    internal static void jxu(std.tg* self) {
        kao((std.ug*)self);
    }
    /// <summary>
    /// Offset 56 is the bool at offset 24 of the th block that jyt copies at offset 32; the next
    /// accessors do the same for the blocks at 60, 88, 116, 172 and 228.
    /// </summary>
    internal static bool* jyi(UserPreferences* self) {
        return (bool*)((IntPtr)self + 56);
    }
    internal static bool* jyj(UserPreferences* self) {
        return (bool*)((IntPtr)self + 84);
    }
    internal static bool* jyk(UserPreferences* self) {
        return (bool*)((IntPtr)self + 112);
    }
    internal static bool* jyl(UserPreferences* self) {
        return (bool*)((IntPtr)self + 140);
    }
    internal static bool* jym(UserPreferences* self) {
        return (bool*)((IntPtr)self + 196);
    }
    internal static bool* jyn(UserPreferences* self) {
        return (bool*)((IntPtr)self + 252);
    }
    /// <summary>
    /// Offset 312 is the double at offset 24 of the ti block at 288, and jyp's 344 belongs to the
    /// block at 320.
    /// </summary>
    internal static double* jyo(UserPreferences* self) {
        return (double*)((IntPtr)self + 312);
    }
    internal static double* jyp(UserPreferences* self) {
        return (double*)((IntPtr)self + 344);
    }
    /// <summary>
    /// Offset 376 is the second std.ez of the tj block at 352, which jyw copies at its offset 24.
    /// </summary>
    internal static std.ez* jyq(UserPreferences* self) {
        return (std.ez*)((IntPtr)self + 376);
    }
    /// <summary>
    /// Offset 456 is the double of the ti block at 432.
    /// </summary>
    internal static double* jyr(UserPreferences* self) {
        return (double*)((IntPtr)self + 456);
    }
    /// <summary>
    /// The sweep direction is the 32-bit value at offset 28 that jyt copies as an int.
    /// </summary>
    internal static SweepDirection* jys(UserPreferences* self) {
        return (SweepDirection*)((IntPtr)self + 28);
    }
    /// <summary>
    /// Copies every stored setting from other into self, field by field. The offsets must match the
    /// blocks that the accessors above point into; a new setting needs both an accessor and a copy
    /// line here. Returns self.
    /// </summary>
    internal static UserPreferences* jyt(UserPreferences* self, UserPreferences* other) {
        toj((std.ez*)self, (std.ez*)other);
        *(bool*)((IntPtr)self + 24) = *(bool*)((IntPtr)other + 24);
        *(int*)((IntPtr)self + 28) = *(int*)((IntPtr)other + 28);
        // The th blocks are 28 bytes apart (32, 60, 88 and on), each a std.ez copied with toj plus
        // a bool at offset 24.
        jyu((th*)((IntPtr)self + 32), (th*)((IntPtr)other + 32));
        jyu((th*)((IntPtr)self + 60), (th*)((IntPtr)other + 60));
        jyu((th*)((IntPtr)self + 88), (th*)((IntPtr)other + 88));
        jyu((th*)((IntPtr)self + 116), (th*)((IntPtr)other + 116));
        jyu((th*)((IntPtr)self + 144), (th*)((IntPtr)other + 144));
        jyu((th*)((IntPtr)self + 172), (th*)((IntPtr)other + 172));
        jyu((th*)((IntPtr)self + 200), (th*)((IntPtr)other + 200));
        jyu((th*)((IntPtr)self + 228), (th*)((IntPtr)other + 228));
        jyu((th*)((IntPtr)self + 256), (th*)((IntPtr)other + 256));
        // The ti blocks are 32 bytes apart, each a std.ez plus a double at offset 24.
        jyv((ti*)((IntPtr)self + 288), (ti*)((IntPtr)other + 288));
        jyv((ti*)((IntPtr)self + 320), (ti*)((IntPtr)other + 320));
        // The tj blocks hold two std.ez values, at offsets 0 and 24.
        jyw((tj*)((IntPtr)self + 352), (tj*)((IntPtr)other + 352));
        // The tk block holds a std.ez plus a 32-bit int at offset 24.
        jyx((tk*)((IntPtr)self + 400), (tk*)((IntPtr)other + 400));
        jyv((ti*)((IntPtr)self + 432), (ti*)((IntPtr)other + 432));
        jyw((tj*)((IntPtr)self + 464), (tj*)((IntPtr)other + 464));
        jyu((th*)((IntPtr)self + 512), (th*)((IntPtr)other + 512));
        jyu((th*)((IntPtr)self + 540), (th*)((IntPtr)other + 540));
        jyu((th*)((IntPtr)self + 568), (th*)((IntPtr)other + 568));
        jyu((th*)((IntPtr)self + 596), (th*)((IntPtr)other + 596));
        jyu((th*)((IntPtr)self + 624), (th*)((IntPtr)other + 624));
        jyv((ti*)((IntPtr)self + 656), (ti*)((IntPtr)other + 656));
        jyu((th*)((IntPtr)self + 688), (th*)((IntPtr)other + 688));
        jyv((ti*)((IntPtr)self + 720), (ti*)((IntPtr)other + 720));
        jyu((th*)((IntPtr)self + 752), (th*)((IntPtr)other + 752));
        UserPreferences* retval = self;
        return retval;
    }
    /// <summary>
    /// The std.ez at offset 0 goes through toj; the bool at 24 is copied directly.
    /// </summary>
    internal static th* jyu(th* self, th* other) {
        toj((std.ez*)self, (std.ez*)other);
        *(bool*)((IntPtr)self + 24) = *(bool*)((IntPtr)other + 24);
        th* retval = self;
        return retval;
    }
    /// <summary>
    /// The std.ez at offset 0 goes through toj; the double at 24 is copied directly.
    /// </summary>
    internal static ti* jyv(ti* self, ti* other) {
        toj((std.ez*)self, (std.ez*)other);
        *(double*)((IntPtr)self + 24) = *(double*)((IntPtr)other + 24);
        ti* retval = self;
        return retval;
    }
    /// <summary>
    /// Both std.ez values are copied through toj.
    /// </summary>
    internal static tj* jyw(tj* self, tj* other) {
        toj((std.ez*)self, (std.ez*)other);
        toj((std.ez*)((IntPtr)self + 24), (std.ez*)((IntPtr)other + 24));
        tj* retval = self;
        return retval;
    }
    /// <summary>
    /// The std.ez goes through toj; the int at 24 is copied directly.
    /// </summary>
    internal static tk* jyx(tk* self, tk* other) {
        toj((std.ez*)self, (std.ez*)other);
        *(int*)((IntPtr)self + 24) = *(int*)((IntPtr)other + 24);
        tk* retval = self;
        return retval;
    }
    /// <summary>
    /// A handle is one pointer word, so the copy is a single 32-bit assignment; jzp does the same
    /// for the const handle.
    /// </summary>
    [SpecialName]
    internal static tinyxml2.XMLHandle* jzo(tinyxml2.XMLHandle* self, tinyxml2.XMLHandle* @ref) {
        *(int*)self = *(int*)@ref;
        return self;
    }
    [SpecialName]
    internal static tinyxml2.XMLConstHandle* jzp(tinyxml2.XMLConstHandle* self, tinyxml2.XMLConstHandle* @ref) {
        *(int*)self = *(int*)@ref;
        return self;
    }
    internal static void jzq(std.tl* self) {
        std.tn* vec = (std.tn*)self;
        kaa(vec);
    }
    /// <summary>
    /// The history is treated as an array, so assignment and release go through kai and kah.
    /// </summary>
    [SpecialName]
    internal static ReflexHistory* jzu(ReflexHistory* self, ReflexHistory* other) {
        std.ub* vec = (std.ub*)self;
        kai(vec, (std.ub*)other);
        return self;
    }
    internal static void jzv(ReflexHistory* self) {
        std.ub* vec = (std.ub*)self;
        kah(vec);
    }
    /// <summary>
    /// Runs sxk on the object, then frees its 936 bytes only when bit 0 of _Flags is set. The
    /// pointer is returned either way, so after a freeing call it must not be used.
    /// </summary>
    internal static void* jzy(ICyvoVia* self, uint _Flags) {
        sxk(self);
        {
            if ((_Flags & 1u) != 0) {
                 delete((void*)self, 936u);
            }
        }
        return self;
    }
    internal static void kaa(std.tn* self) {
        kbf(self);
    }
    internal static void kaf(std.rw* self) {
        kbj(self);
    }
    internal static void kah(std.ub* self) {
        kbn(self);
    }
    internal static void kaj(std.uc* self) {
        kbs(self);
    }
    /// <summary>
    /// Passes the kbv result through kbb and kep and returns it.
    /// </summary>
    internal static std.uf* kal(std.ue* self) {
        std.uf* retval = kbb(kbv(self));
        return retval;
    }
    /// <summary>
    /// Stores the two pointers as a pair: _First_arg at offset 0 and _Last_arg at offset 4.
    /// </summary>
    internal static std.ru* kam(std.ru* self, std.uf* _First_arg, std.uf* _Last_arg) {
        *(int*)self = (int)_First_arg;
        *(int*)((IntPtr)self + 4) = (int)_Last_arg;
        return self;
    }
    internal static void kao(std.ug* self) {
        std.vq* first = kbx(self);
        ked(first, kby(self));
    }
    internal static void kaq(std.so* self) {
        kef(kcb(self), tpo(self));
    }
    /// <summary>
    /// Returns the 32-bit value at offset 4 of the block that kce finds.
    /// </summary>
    internal static uint kar(std.uk* self) {
        uint retval = (uint)*(int*)((IntPtr)kce(self) + 4);
        return retval;
    }
    internal static void kas(std.uk* self) {
        std.vy* ptr = tpp(self);
        kei(ptr, kcf(self));
    }
    internal static void kat(std.ul* self) {
        kch(self);
    }
    internal static double* kaw(std.ev* self) {
        double* retval = kax((std.js*)self);
        return retval;
    }
    internal static double* kax(std.js* self) {
        return *(double**)self;
    }
    /// <summary>
    /// Builds an iterator from the first-element word of the array and the kel result; the overload
    /// below does the same with kem and kcm.
    /// </summary>
    internal static std.js* kay(std.hr* self, std.js* retval) {
        std.jx* vec = (std.jx*)self;
        std.jx* _Whereiter = kel(vec);
        int value = *(int*)vec;
        kco(retval, value, (std._Container_base0*)_Whereiter);
        return retval;
    }
    internal static std.ev* kay(std.hr* self, std.ev* retval) {
        std.jx* vec = (std.jx*)self;
        std.jx* _Whereiter = kem(vec);
        int value = *(int*)vec;
        kcm(retval, value, (std._Container_base0*)_Whereiter);
        return retval;
    }
    /// <summary>
    /// A zero word in r means there is nothing to release; otherwise kch releases it. kbc follows
    /// the same rule with kbs.
    /// </summary>
    internal static void kba(std.va* r) {
        if (*(int*)r != 0) {
            kch((std.ul*)*(int*)r);
        }
    }
    internal static std.uf* kbb(std.uf* _Val) {
        std.uf* retval = kep(_Val);
        return retval;
    }
    internal static void kbc(std.vc* r) {
        if (*(int*)r != 0) {
            kbs((std.uc*)*(int*)r);
        }
    }
}
