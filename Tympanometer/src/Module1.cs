/*
 * Offers thin helpers over native memory laid out at fixed byte offsets, with 4-byte pointers
 * throughout. Vectors are read as three pointers (first at 0, last at 4, end at 8), so size and
 * capacity come from byte differences shifted right by 2. Holders keep one pointer at offset 0
 * that constructors set to null and accessors read back. Teardown helpers free a vector's block
 * and then null all three pointers, so a second teardown finds first null and does nothing. The
 * other paths cover appending frames (iyu to iyv, then iyw or jcc), pairing COM start-up with
 * shutdown (itx before ity) and seeking in a string buffer (ivt).
 */
using System;

partial class Module1
{
    /// <summary>
    /// Casts the path to std.gn and has jlf destroy it in place.
    /// </summary>
    internal static unsafe void isi(std.filesystem.path* path)
    {
        jlf((std.gn*)path);
    }

    /// <summary>
    /// Copies source into target through jkl and returns target, so calls can be chained.
    /// </summary>
    internal static unsafe std.filesystem.path* isj(std.filesystem.path* target, std.filesystem.path* source)
    {
        jkl((std.gn*)target, (std.gn*)source);
        return target;
    }

    /// <summary>
    /// The path sits 4 bytes into the entry, so the entry is torn down by destroying only that
    /// member.
    /// </summary>
    internal static unsafe void isk(std.filesystem.gr* entry)
    {
        isi((std.filesystem.path*)((nint)entry + 4));
    }

    /// <summary>
    /// Reads the string stored 68 bytes into the error object and returns its character pointer
    /// through jlp.
    /// </summary>
    internal static unsafe sbyte* ism(std.filesystem.filesystem_error* error)
    {
        return jlp((std.ez*)((nint)error + 68));
    }

    internal static unsafe void isx(std.hb* table)
    {
        isy((std.hc*)table);
    }

    /// <summary>
    /// Writes red, green and blue into the first three bytes of the colour, in that order. For
    /// example, itb(c, 255, 128, 0) leaves the bytes 255, 128, 0.
    /// </summary>
    internal static unsafe LED_Colour* itb(LED_Colour* colour, byte red, byte green, byte blue)
    {
        byte* channels = (byte*)colour;
        channels[0] = red;
        channels[1] = green;
        channels[2] = blue;
        return colour;
    }

    /// <summary>
    /// RtlCaptureStackBackTrace skips the first skip frames, writes at most max_frames_count return
    /// addresses into out_frames and returns the number written. The null last argument means no
    /// hash of the trace is asked for.
    /// </summary>
    internal static unsafe uint its(void** out_frames, uint max_frames_count, uint skip)
    {
        return RtlCaptureStackBackTrace(skip, max_frames_count, out_frames, null);
    }

    /// <summary>
    /// A frame holds only an address, in its first pointer slot; itu reads that same slot back.
    /// </summary>
    internal static unsafe boost.stacktrace.frame* itt(boost.stacktrace.frame* frame, void* addr)
    {
        *(void**)frame = addr;
        return frame;
    }

    internal static unsafe void* itu(boost.stacktrace.frame* frame)
    {
        return *(void**)frame;
    }

    /// <summary>
    /// Passes the address on to jad and returns the boost.he that jad builds.
    /// </summary>
    internal static unsafe boost.he itw(void* addr)
    {
        return jad(addr);
    }

    /// <summary>
    /// The flag byte is cleared first so that it reads 0 if initialisation fails. CoInitializeEx
    /// returns S_OK (0) on a first initialisation and S_FALSE (1) when the thread was already
    /// initialised. Both count as success and set the flag to 1, which ity later reads to decide on
    /// CoUninitialize.
    /// </summary>
    internal static unsafe boost.stacktrace.detail.com_global_initer* itx(boost.stacktrace.detail.com_global_initer* initer)
    {
        *(sbyte*)initer = 0;
        uint result = (uint)CoInitializeEx(null, 0u);
        bool initialized = result == 0 || result == 1;
        *(sbyte*)initer = (sbyte)(initialized ? 1 : 0);
        return initer;
    }

    /// <summary>
    /// Calls CoUninitialize only when itx set the flag, so every successful CoInitializeEx is
    /// matched by exactly one shutdown.
    /// </summary>
    internal static unsafe void ity(boost.stacktrace.detail.com_global_initer* initer)
    {
        if (*(byte*)initer != 0)
        {
            CoUninitialize();
        }
    }

    /// <summary>
    /// Removes trailing zero characters one by one: iwg gives the last character, and each iwh
    /// drops it by shrinking the size by 1. A string ending "ab\0\0" becomes "ab" after two passes.
    /// </summary>
    internal static unsafe void iua(std.ez* s)
    {
        while (*(uint*)((nint)s + 16) != 0u && *iwg(s) == 0)
        {
            iwh(s);
        }
    }

    /// <summary>
    /// The symbols holder sits 4 bytes into the debugging object, and iuy reports whether its
    /// interface pointer is non-null.
    /// </summary>
    internal static unsafe bool iud(boost.stacktrace.detail.debugging_symbols* symbols)
    {
        return iuy((boost.stacktrace.detail.hf*)((nint)symbols + 4));
    }

    internal static unsafe void iuh(std.hg* text)
    {
        jot((std.ez*)text);
    }

    internal static unsafe void ium(boost.stacktrace.hh* trace)
    {
        iuo((std.hi*)trace);
    }

    internal static unsafe void iuo(std.hi* vector)
    {
        iwq(vector);
    }

    /// <summary>
    /// The hj, hk and hf holders each store one interface pointer at offset 0. The void** accessors
    /// return that slot's address so that a creation call can write into it. The typed accessors
    /// read the pointer back.
    /// </summary>
    internal static unsafe void** iuq(boost.stacktrace.detail.hj* holder)
    {
        return (void**)holder;
    }

    internal static unsafe IDebugControl* iur(boost.stacktrace.detail.hj* holder)
    {
        return *(IDebugControl**)holder;
    }

    /// <summary>
    /// Starts the holder empty. The initer argument is not read here; it only appears in the
    /// signature.
    /// </summary>
    internal static unsafe boost.stacktrace.detail.hj* ius(boost.stacktrace.detail.hj* holder, boost.stacktrace.detail.com_global_initer* initer)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe void** iuu(boost.stacktrace.detail.hk* holder)
    {
        return (void**)holder;
    }

    internal static unsafe IDebugClient* iuv(boost.stacktrace.detail.hk* holder)
    {
        return *(IDebugClient**)holder;
    }

    internal static unsafe boost.stacktrace.detail.hk* iuw(boost.stacktrace.detail.hk* holder, boost.stacktrace.detail.com_global_initer* initer)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// True once something has stored a non-null interface pointer in the holder.
    /// </summary>
    internal static unsafe bool iuy(boost.stacktrace.detail.hf* holder)
    {
        return *(void**)holder != null;
    }

    internal static unsafe void** iuz(boost.stacktrace.detail.hf* holder)
    {
        return (void**)holder;
    }

    internal static unsafe IDebugSymbols* iva(boost.stacktrace.detail.hf* holder)
    {
        return *(IDebugSymbols**)holder;
    }

    internal static unsafe boost.stacktrace.detail.hf* ivb(boost.stacktrace.detail.hf* holder, boost.stacktrace.detail.com_global_initer* initer)
    {
        *(void**)holder = null;
        return holder;
    }

    internal static unsafe sbyte* ivc(boost.he* name)
    {
        return (sbyte*)name;
    }

    internal static unsafe sbyte* ivd(boost.hd* buffer)
    {
        return (sbyte*)buffer;
    }

    internal static unsafe sbyte* ive(boost.hd* buffer, uint i)
    {
        return (sbyte*)buffer + i;
    }

    /// <summary>
    /// Hands over ownership: returns the held pointer and nulls the slot, so a later ivh frees
    /// nothing the caller now owns.
    /// </summary>
    internal static unsafe sbyte* ivf(msclr.interop.details.hl* buffer)
    {
        sbyte** slot = (sbyte**)buffer;
        sbyte* released = *slot;
        *slot = null;
        return released;
    }

    internal static unsafe sbyte* ivg(msclr.interop.details.hl* buffer)
    {
        return *(sbyte**)buffer;
    }

    /// <summary>
    /// Frees the held block through swg. It pairs with ivi, which allocated the block through swe.
    /// </summary>
    internal static unsafe void ivh(msclr.interop.details.hl* buffer)
    {
        swg(*(sbyte**)buffer);
    }

    /// <summary>
    /// Allocates _size bytes through swe and keeps the pointer in the holder's single slot.
    /// </summary>
    internal static unsafe msclr.interop.details.hl* ivi(msclr.interop.details.hl* buffer, uint _size)
    {
        *(sbyte**)buffer = (sbyte*)swe(_size);
        return buffer;
    }

    internal static unsafe std.ft* ivj(std.ft* iterator)
    {
        iwt((std.hu*)iterator);
        return iterator;
    }

    /// <summary>
    /// A list node keeps its value 8 bytes in (iwu), so dereferencing an iterator yields a pointer
    /// into the node itself.
    /// </summary>
    internal static unsafe std.ht* ivk(std.ft* iterator)
    {
        return iwu((std.hu*)iterator);
    }

    /// <summary>
    /// Two iterators are unequal exactly when they point at different nodes (iws compares node
    /// pointers).
    /// </summary>
    internal static unsafe bool ivl(std.hu* iterator, std.hu* _Right)
    {
        return !iws(iterator, _Right);
    }

    /// <summary>
    /// A range stores its first pointer at 0 and its last at 4; iyd and iyc read them back in that
    /// order.
    /// </summary>
    internal static unsafe std.em* ivm(std.em* range, std.ht* _First_arg, std.ht* _Last_arg)
    {
        *(std.ht**)range = _First_arg;
        *(std.ht**)((nint)range + 4) = _Last_arg;
        return range;
    }

    internal static unsafe void ivo(std.hv* vector)
    {
        iwv(vector);
    }

    /// <summary>
    /// The list sits 4 bytes into the table. ivp builds its iterator from the list's head through
    /// iwz, and ivq builds one through ixa.
    /// </summary>
    internal static unsafe std.ft* ivp(std.hc* table, std.ft* result)
    {
        iwz((std.hw*)((nint)table + 4), result);
        return result;
    }

    internal static unsafe std.ft* ivq(std.hc* table, std.ft* result)
    {
        ixa((std.hw*)((nint)table + 4), result);
        return result;
    }

    internal static unsafe void ivr(std.hw* list)
    {
        iwy(list);
    }

    /// <summary>
    /// Repositions a string buffer's get or put area. _Way 0 counts from the start, 1 from the
    /// current position and 2 from the high-water mark. _Mode bit 1 selects the get area and bit 2
    /// the put area. On failure the result is set to -1.
    /// </summary>
    internal static unsafe std.hz* ivt(std.hy* buffer, std.hz* result, long _Off, int _Way, int _Mode)
    {
        // The high-water mark at offset 56 is raised to the current put pointer first, so text
        // written since the last seek can be reached. With base B and put pointer B+10, the mark
        // becomes B+10 and seekDist becomes 10.
        sbyte** seekHigh = (sbyte**)((nint)buffer + 56);
        sbyte* getPos = swd((std.jh*)buffer);
        sbyte* putPos = swc((std.jh*)buffer);
        if (putPos != null && *seekHigh < putPos)
        {
            *seekHigh = putPos;
        }

        sbyte* seekLow = svi((std.jh*)buffer);
        long seekDist = (int)(*seekHigh - seekLow);
        long newOff = 0L;
        bool known = false;
        switch (_Way)
        {
            case 0:
                known = true;
                break;
            // A relative seek needs exactly one area. With both mode bits set, known stays false
            // and the seek fails. The base is taken from the get or put pointer, which may be null
            // only if the buffer itself is empty.
            case 1:
                if ((_Mode & 3) != 3)
                {
                    if ((_Mode & 1) != 0)
                    {
                        if (getPos != null || seekLow == null)
                        {
                            newOff = getPos - seekLow;
                            known = true;
                        }
                    }
                    else if ((_Mode & 2) != 0 && (putPos != null || seekLow == null))
                    {
                        newOff = putPos - seekLow;
                        known = true;
                    }
                }
                break;
            case 2:
                newOff = seekDist;
                known = true;
                break;
        }

        // The unsigned comparison rejects negative targets too. With seekDist 10, _Way 2 and _Off
        // -3, the target 7 passes. With _Off -11, the target -1 becomes a huge unsigned value and
        // fails.
        if (!known || (ulong)(_Off + newOff) > (ulong)seekDist)
        {
            jjt(result, -1L);
            return result;
        }

        _Off += newOff;
        // A nonzero target is refused when a requested area has no pointer, since there is no
        // storage to move into.
        if (_Off != 0L && (((_Mode & 1) != 0 && getPos == null) || ((_Mode & 2) != 0 && putPos == null)))
        {
            jjt(result, -1L);
            return result;
        }

        // The get area keeps its end at the high-water mark. The put area keeps its existing end
        // from svf and only moves its current pointer.
        sbyte* newPos = seekLow + (int)_Off;
        if ((_Mode & 1) != 0 && getPos != null)
        {
            svg((std.jh*)buffer, seekLow, newPos, *seekHigh);
        }
        if ((_Mode & 2) != 0 && putPos != null)
        {
            sve((std.jh*)buffer, seekLow, newPos, svf((std.jh*)buffer));
        }
        jjt(result, _Off);
        return result;
    }

    internal static unsafe boost.exception_detail.error_info_container* ivy(boost.exception_detail.ia* holder)
    {
        return *(boost.exception_detail.error_info_container**)holder;
    }

    /// <summary>
    /// Copies x's container pointer into this holder through ixh. The old pointer is handed to ixg
    /// before the new one is stored.
    /// </summary>
    internal static unsafe boost.exception_detail.ia* ivz(boost.exception_detail.ia* holder, boost.exception_detail.ia* x)
    {
        ixh(holder, *(boost.exception_detail.error_info_container**)x);
        return holder;
    }

    internal static unsafe void iwa(boost.exception_detail.ia* holder)
    {
        ixg(holder);
    }

    /// <summary>
    /// Starts the holder with no container, which is the state ixg and ixh expect to find in a
    /// fresh holder.
    /// </summary>
    internal static unsafe boost.exception_detail.ia* iwb(boost.exception_detail.ia* holder)
    {
        *(void**)holder = null;
        return holder;
    }

    /// <summary>
    /// The string's size is read 16 bytes into the object. jbf searches the first size characters,
    /// starting at _Off, for _Ch.
    /// </summary>
    internal static unsafe uint iwd(std.ez* str, sbyte _Ch, uint _Off)
    {
        uint size = *(uint*)((nint)str + 16);
        return jbf(jlw((std.ku*)str), size, _Off, _Ch);
    }

    /// <summary>
    /// Copies _Old_size + 1 bytes so that the terminating zero moves along with the characters.
    /// </summary>
    internal static unsafe void iwf(std.ax.__l11.fr* copier, sbyte* _New_ptr, sbyte* _Old_ptr, uint _Old_size)
    {
        jnz(_New_ptr, _Old_ptr, _Old_size + 1u);
    }

    /// <summary>
    /// Points at index size - 1. For a 3-character string this is data + 2, the last character.
    /// </summary>
    internal static unsafe sbyte* iwg(std.ez* str)
    {
        sbyte* data = ton((std.ku*)str);
        int lastIndex = *(int*)((nint)str + 16) - 1;
        return data + lastIndex;
    }

    /// <summary>
    /// Shortens the string by one character through jmf; iwi uses the same call to shorten it to
    /// zero.
    /// </summary>
    internal static unsafe void iwh(std.ez* str)
    {
        uint size = *(uint*)((nint)str + 16);
        jmf(str, size - 1u);
    }

    internal static unsafe void iwi(std.ez* str)
    {
        jmf(str, 0u);
    }

    internal static unsafe std.ez* iwj(std.ez* str, sbyte* _Ptr)
    {
        return jls(str, _Ptr);
    }

    /// <summary>
    /// The byte 4 bytes into the sentry records whether the stream was ready when the sentry was
    /// built.
    /// </summary>
    internal static unsafe bool iwl(std.im.sentry* sentry)
    {
        return *(byte*)((nint)sentry + 4) != 0;
    }

    internal static unsafe boost.cb_details.iq* iwo(boost.cb_details.iq* target, boost.cb_details.iq* it)
    {
        *(int*)target = *(int*)it;
        *(int*)((nint)target + 4) = *(int*)((nint)it + 4);
        return target;
    }

    /// <summary>
    /// Frees a vector of frame pointers. Capacity in elements is the byte span between end and
    /// first divided by 4, so a 16-byte span gives 4. Nulling all three pointers afterwards makes a
    /// repeat call skip the free.
    /// </summary>
    internal static unsafe void iwq(std.hi* vector)
    {
        std.lz* data = (std.lz*)vector;
        boost.stacktrace.frame** first = (boost.stacktrace.frame**)data;
        boost.stacktrace.frame** last = (boost.stacktrace.frame**)((nint)data + 4);
        boost.stacktrace.frame** end = (boost.stacktrace.frame**)((nint)data + 8);
        jom((std._Container_base0*)data);
        if (*first != null)
        {
            ixy(vector, *first, *last);
            std.jr* allocator = ixx(vector);
            uint capacity = (uint)(*(int*)end - *(int*)first >> 2);
            iya(allocator, *first, capacity);
            *first = null;
            *last = null;
            *end = null;
        }
    }

    internal static unsafe bool iws(std.hu* iterator, std.hu* _Right)
    {
        return *(void**)iterator == *(void**)_Right;
    }

    internal static unsafe std.ht* iwu(std.hu* iterator)
    {
        // The node's first word is read as a pointer, and the value is found 8 bytes past it.
        return (std.ht*)((nint)(*(void**)iterator) + 8);
    }

    /// <summary>
    /// Unlike iwq, this frees the block and nulls the three pointers without first checking whether
    /// first is null.
    /// </summary>
    internal static unsafe void iwv(std.hv* vector)
    {
        jbj(*(std.ft**)vector, *(std.ft**)((nint)vector + 4));
        std.kb* allocator = iye((std.ka*)vector);
        uint capacity = iyg(vector);
        iyh(allocator, *(std.ft**)vector, capacity);
        *(void**)vector = null;
        *(void**)((nint)vector + 4) = null;
        *(void**)((nint)vector + 8) = null;
    }

    /// <summary>
    /// Frees the list's nodes through jbm, then frees the head node itself through jbn, using the
    /// allocator that iyj returns.
    /// </summary>
    internal static unsafe void iwy(std.hw* list)
    {
        std.kc* allocator = iyj(list);
        std.jz* data = (std.jz*)list;
        jom((std._Container_base0*)data);
        jbm(allocator, *(std.jy**)data);
        jbn(allocator, *(std.jy**)data);
    }

    internal static unsafe std.ft* iwz(std.hw* list, std.ft* result)
    {
        iyb(result, *(std.jy**)list, null);
        return result;
    }

    internal static unsafe std.ix* ixb(std.ix* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Bit 1 of the state word at offset 60 marks an allocated buffer. Only then is the block
    /// freed. Its length runs from the base to the put area's end when a put area exists, and
    /// otherwise to svh's position.
    /// </summary>
    internal static unsafe void ixd(std.hy* buffer)
    {
        int* state = (int*)((nint)buffer + 60);
        if ((*state & 1) != 0)
        {
            std.jm* allocator = (std.jm*)((nint)buffer + 64);
            sbyte* end;
            if (swc((std.jh*)buffer) != null)
            {
                end = svf((std.jh*)buffer);
            }
            else
            {
                end = svh((std.jh*)buffer);
            }
            int length = (int)(end - svi((std.jh*)buffer));
            jor(allocator, ixi(svi((std.jh*)buffer)), (uint)length);
        }
        // All area pointers and the high-water mark are nulled, and bit 1 is cleared, so a second
        // call frees nothing.
        svg((std.jh*)buffer, null, null, null);
        sve((std.jh*)buffer, null, null);
        *(void**)((nint)buffer + 56) = null;
        *state &= -2;
    }

    /// <summary>
    /// Releases the current container through ixg, stores px, then calls iyn while px is in place.
    /// </summary>
    internal static unsafe void ixh(boost.exception_detail.ia* holder, boost.exception_detail.error_info_container* px)
    {
        ixg(holder);
        *(boost.exception_detail.error_info_container**)holder = px;
        iyn(holder);
    }

    internal static unsafe sbyte* ixi(sbyte* _Val)
    {
        return jbp(_Val);
    }

    /// <summary>
    /// The position's value is the sum of the two 64-bit fields at offsets 0 and 8.
    /// </summary>
    internal static unsafe long ixj(std.hz* position)
    {
        return *(long*)position + *(long*)((nint)position + 8);
    }

    internal static unsafe std.jm* ixk(std.ez* str, std.jm* result)
    {
        jne(str);
        return result;
    }

    /// <summary>
    /// Returns the stored value unless it equals jjs(). In that case it returns 1 when jjs() is
    /// zero and 0 otherwise.
    /// </summary>
    internal static unsafe int ixm(int* _Meta)
    {
        if (*_Meta != jjs())
        {
            return *_Meta;
        }
        return jjs() == 0 ? 1 : 0;
    }

    internal static unsafe bool ixn(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Element _Pos lies _Pos * 4 bytes past first; _Pos 3 gives first + 12. The position is not
    /// checked against the size.
    /// </summary>
    internal static unsafe void** ixo(std.jp* vector, uint _Pos)
    {
        return (void**)((byte*)*(void**)vector + _Pos * 4u);
    }

    /// <summary>
    /// Size is (last - first) / 4, so a 20-byte span holds 5 pointers.
    /// </summary>
    internal static unsafe uint ixq(std.jp* vector)
    {
        int* slots = (int*)vector;
        return (uint)(slots[1] - slots[0] >> 2);
    }

    internal static unsafe void ixs(std.jp* vector)
    {
        iyq(vector);
    }

    /// <summary>
    /// Builds the allocator and the empty three-pointer storage through jbr, then fills _Count
    /// copies of _Val through jbs.
    /// </summary>
    internal static unsafe std.jp* ixt(std.jp* vector, uint _Count, void** _Val, std.jq* _Al)
    {
        std._One_then_variadic_args_t tag = default(std._One_then_variadic_args_t);
        jbr((std.kv*)vector, tag, _Al);
        jbs(vector, _Count, _Val);
        return vector;
    }

    internal static unsafe std.jr* ixx(std.hi* vector)
    {
        return iys((std.kn*)vector);
    }

    internal static unsafe void ixy(std.hi* vector, boost.stacktrace.frame* _First, boost.stacktrace.frame* _Last)
    {
        jbt(_First, _Last, ixx(vector));
    }

    internal static unsafe std.jr* ixz(std.hi* vector, std.jr* result)
    {
        tnw(vector);
        return result;
    }

    /// <summary>
    /// Frees _Count frame pointers as _Count * 4 bytes through joq; iyh and izf do the same for
    /// their own element types.
    /// </summary>
    internal static unsafe void iya(std.jr* allocator, boost.stacktrace.frame* _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 4u);
    }

    internal static unsafe std.ft* iyb(std.ft* iterator, std.jy* _Pnode, std.jz* _Plist)
    {
        iyx((std.hu*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.ht* iyc(std.em* range)
    {
        return *(std.ht**)((nint)range + 4);
    }

    internal static unsafe std.ht* iyd(std.em* range)
    {
        return *(std.ht**)range;
    }

    internal static unsafe std.kb* iye(std.ka* pair)
    {
        return (std.kb*)pair;
    }

    internal static unsafe uint iyg(std.hv* vector)
    {
        int* slots = (int*)vector;
        return (uint)(slots[2] - slots[0] >> 2);
    }

    internal static unsafe void iyh(std.kb* allocator, std.ft* _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 4u);
    }

    internal static unsafe float* iyi(std.hc* table)
    {
        return izb((std.iw*)table);
    }

    internal static unsafe std.kc* iyj(std.hw* list)
    {
        return iyz((std.ks*)list);
    }

    internal static unsafe std.hw* iyk(std.hw* list, std.ix* _Al)
    {
        std._One_then_variadic_args_t tag = default(std._One_then_variadic_args_t);
        jbw((std.ks*)list, tag, _Al);
        iza(list);
        return list;
    }

    /// <summary>
    /// Turns stream mode bits into buffer flags. Bit 1 absent sets 4, bit 2 absent sets 2, bit 8
    /// sets 8 and bit 4 sets 16. Mode 3 yields 0, mode 1 yields 2, and mode 2|8 yields 4|8 = 12.
    /// </summary>
    internal static int iym(int _Mode)
    {
        int flags = 0;
        if ((_Mode & 1) == 0)
        {
            flags |= 4;
        }
        if ((_Mode & 2) == 0)
        {
            flags |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            flags |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            flags |= 16;
        }
        return flags;
    }

    /// <summary>
    /// jji checks _Roff against _Right's size, and izc shrinks _Count so it does not run past the
    /// end. The characters from _Right's data plus _Roff then go to the pointer-and-count overload.
    /// </summary>
    internal static unsafe std.ez* iyo(std.ez* str, std.ez* _Right, uint _Roff, uint _Count)
    {
        jji((std.ku*)_Right, _Roff);
        _Count = izc((std.ku*)_Right, _Roff, _Count);
        return iyo(str, (sbyte*)((nint)jlw((std.ku*)_Right) + (int)_Roff), _Count);
    }

    internal static unsafe std.jq* iyp(std.jp* vector)
    {
        return izd((std.kv*)vector);
    }

    internal static unsafe void iyq(std.jp* vector)
    {
        std.ly* data = (std.ly*)vector;
        void*** first = (void***)data;
        void*** last = (void***)((nint)data + 4);
        void*** end = (void***)((nint)data + 8);
        jom((std._Container_base0*)data);
        if (*first != null)
        {
            ize(vector, *first, *last);
            std.jq* allocator = toa(vector);
            uint capacity = (uint)(*(int*)end - *(int*)first >> 2);
            izf(allocator, *first, capacity);
            *first = null;
            *last = null;
            *end = null;
        }
    }

    /// <summary>
    /// The largest count of 4-byte elements whose byte size still fits in a uint: 1073741823 * 4 =
    /// 4294967292.
    /// </summary>
    internal static unsafe uint iyr(std.jq* allocator)
    {
        return 1073741823u;
    }

    internal static unsafe std.jr* iys(std.kn* pair)
    {
        return (std.jr*)pair;
    }

    internal static unsafe std.jr* tnw(std.hi* vector)
    {
        return tob((std.kn*)vector);
    }

    /// <summary>
    /// Grows only when the request exceeds the current capacity. A request above izj's limit goes
    /// to izh before izk moves the frames into the larger block.
    /// </summary>
    internal static unsafe void iyt(std.hi* vector, uint _Newcapacity)
    {
        if (_Newcapacity > izi(vector))
        {
            if (_Newcapacity > izj(vector))
            {
                izh();
            }
            izk(vector, _Newcapacity);
        }
    }

    internal static unsafe void iyu(std.hi* vector, boost.stacktrace.frame* _Val)
    {
        iyv(vector, jby(_Val));
    }

    /// <summary>
    /// If last differs from end there is room, and iyw builds the frame in place. Otherwise jcc
    /// handles the insertion at last.
    /// </summary>
    internal static unsafe boost.stacktrace.frame* iyv(std.hi* vector, boost.stacktrace.frame* value)
    {
        std.lz* data = (std.lz*)vector;
        boost.stacktrace.frame** last = (boost.stacktrace.frame**)((nint)data + 4);
        if (*(int*)last != *(int*)((nint)data + 8))
        {
            return iyw(vector, jbz(value));
        }
        boost.stacktrace.frame* moved = jbz(value);
        return jcc(vector, *last, moved);
    }

    /// <summary>
    /// Writes the frame at last, advances last by 4 bytes and returns the address of the slot just
    /// filled.
    /// </summary>
    internal static unsafe boost.stacktrace.frame* iyw(std.hi* vector, boost.stacktrace.frame* value)
    {
        boost.stacktrace.frame** last = (boost.stacktrace.frame**)((nint)vector + 4);
        boost.stacktrace.frame* moved = jbz(value);
        boost.stacktrace.frame* target = jca(*last);
        jcb(ixx(vector), target, moved);
        izg(vector, *last, *last);
        boost.stacktrace.frame* inserted = *last;
        *last = (boost.stacktrace.frame*)((byte*)*last + 4);
        return inserted;
    }

    /// <summary>
    /// Stores the node pointer, then records the owning list through jkm.
    /// </summary>
    internal static unsafe std.hu* iyx(std.hu* iterator, std.jy* _Pnode, std.jz* _Plist)
    {
        *(std.jy**)iterator = _Pnode;
        jkm((std._Iterator_base0*)iterator, (void*)_Plist);
        return iterator;
    }

    internal static unsafe std.ft* iyy(std.kb* allocator, uint _Count)
    {
        return (std.ft*)jnw(jja(_Count));
    }

    internal static unsafe std.kc* iyz(std.ks* pair)
    {
        return (std.kc*)pair;
    }

    internal static unsafe float* izb(std.iw* pair)
    {
        return (float*)pair;
    }

    internal static unsafe std.jq* izd(std.kv* pair)
    {
        return (std.jq*)pair;
    }

    internal static unsafe std.jq* toa(std.jp* vector)
    {
        return toe((std.kv*)vector);
    }

    internal static unsafe void ize(std.jp* vector, void** _First, void** _Last)
    {
        jce(_First, _Last, toa(vector));
    }

    internal static unsafe void izf(std.jq* allocator, void** _Ptr, uint _Count)
    {
        joq(_Ptr, _Count * 4u);
    }

    internal static unsafe std.jr* tob(std.kn* pair)
    {
        return (std.jr*)pair;
    }

    /// <summary>
    /// Has an empty body, so callers pass it a range and nothing in that range changes.
    /// </summary>
    internal static unsafe void izg(std.hi* vector, boost.stacktrace.frame* _First, boost.stacktrace.frame* _Last)
    {
    }

    /// <summary>
    /// Capacity is (end - first) / 4, counted to end rather than last.
    /// </summary>
    internal static unsafe uint izi(std.hi* vector)
    {
        int* slots = (int*)vector;
        return (uint)(slots[2] - slots[0] >> 2);
    }

    /// <summary>
    /// Each list node takes 16 bytes. jbx refuses counts above 268435455 because 268435456 * 16 is
    /// 2^32 and would wrap to 0.
    /// </summary>
    internal static unsafe std.jy* izl(std.kc* allocator, uint _Count)
    {
        return (std.jy*)jnw(jbx(_Count));
    }

    internal static unsafe std.jq* toe(std.kv* pair)
    {
        return (std.jq*)pair;
    }

    /// <summary>
    /// Frees the old block, if any, then adopts the new one. With _Newsize 3 and _Newcapacity 8,
    /// last becomes _Newvec + 12 and end becomes _Newvec + 32.
    /// </summary>
    internal static unsafe void izm(std.hi* vector, boost.stacktrace.frame* _Newvec, uint _Newsize, uint _Newcapacity)
    {
        std.lz* data = (std.lz*)vector;
        boost.stacktrace.frame** first = (boost.stacktrace.frame**)data;
        boost.stacktrace.frame** last = (boost.stacktrace.frame**)((nint)data + 4);
        boost.stacktrace.frame** end = (boost.stacktrace.frame**)((nint)data + 8);
        jom((std._Container_base0*)data);
        if (*first != null)
        {
            ixy(vector, *first, *last);
            std.jr* allocator = ixx(vector);
            uint capacity = (uint)(*(int*)end - *(int*)first >> 2);
            iya(allocator, *first, capacity);
        }
        *first = _Newvec;
        *last = (boost.stacktrace.frame*)((byte*)_Newvec + (int)_Newsize * 4);
        *end = (boost.stacktrace.frame*)((byte*)_Newvec + (int)_Newcapacity * 4);
    }

    internal static unsafe uint izo(std.jr* allocator)
    {
        return 1073741823u;
    }

    internal static unsafe boost.stacktrace.frame* izp(std.jr* allocator, uint _Count)
    {
        return (boost.stacktrace.frame*)jnw(jja(_Count));
    }

    internal static unsafe void izq(std.hi* vector, boost.stacktrace.frame* _First, boost.stacktrace.frame* _Last, boost.stacktrace.frame* _Dest, std.bf tag)
    {
        jcf(_First, _Last, _Dest, ixx(vector));
    }

    /// <summary>
    /// Fills a two-int pair: the sweep rate's int from jey goes at offset 0, and the value produced
    /// by jfa through jfg goes at offset 4. izs through izz differ only in the kind of the second
    /// value and its matching accessor.
    /// </summary>
    internal static unsafe std.ht* izs(std.ht* pair, SweepRate* _Val1, g.ef* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jez(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izt(std.ht* pair, SweepRate* _Val1, g.cz* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jfa(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izu(std.ht* pair, SweepRate* _Val1, g.ek* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jfb(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izv(std.ht* pair, SweepRate* _Val1, g.dd* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jfc(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izw(std.ht* pair, SweepRate* _Val1, g.ck* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jfd(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izx(std.ht* pair, SweepRate* _Val1, g.cv* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jfe(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izy(std.ht* pair, SweepRate* _Val1, g.de* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jff(_Val2);
        return pair;
    }

    internal static unsafe std.ht* izz(std.ht* pair, SweepRate* _Val1, g.en* _Val2)
    {
        *(int*)pair = *(int*)jey(_Val1);
        *(int*)((nint)pair + 4) = (int)jfg(_Val2);
        return pair;
    }

    /// <summary>
    /// Returns the pointer to the larger of the two values, and _Left when they are equal.
    /// </summary>
    internal static unsafe sbyte** jbd(sbyte** _Left, sbyte** _Right)
    {
        return *_Left < *_Right ? _Right : _Left;
    }

    internal static unsafe std.hy* jbe(std.hy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.jq* jbh(std.jq* allocator, std.jr* other)
    {
        return allocator;
    }

    /// <summary>
    /// Sets up the allocator part through jdr, then the empty vector storage through jdo.
    /// </summary>
    internal static unsafe std.kn* jbi(std.kn* pair, std._Zero_then_variadic_args_t tag)
    {
        jdr((std.jr*)pair);
        jdo((std.lz*)pair);
        return pair;
    }

    internal static unsafe void jbj(std.ft* _First, std.ft* _Last)
    {
    }

    /// <summary>
    /// Destroys the node's two link fields at offsets 0 and 4 through jfs, then frees one node
    /// through jdy.
    /// </summary>
    internal static unsafe void jbn(std.kc* _Al, std.jy* _Ptr)
    {
        jfs((std.jy**)_Ptr);
        jfs((std.jy**)((nint)_Ptr + 4));
        jdy(_Al, _Ptr, 1u);
    }

    internal static unsafe std.lm* jbo(std.lm* pair, std._One_then_variadic_args_t tag, std.fp* _Val1, std._One_then_variadic_args_t* firstArg, std.fo* secondArg, float* thirdArg)
    {
        jft(_Val1);
        float* third = jfw(thirdArg);
        std.fo* second = jfv(secondArg);
        jfx((std.mm*)pair, *jfu(firstArg), second, third);
        return pair;
    }

    internal static unsafe sbyte* jbp(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Resizes a pointer vector. Shrinking cuts the tail through jdl and ize and moves last back.
    /// Growing past capacity goes to jfy. Otherwise jdn fills the gap in place: old size 2, new
    /// size 5 and capacity 8 add 3 copies of *_Val after the old last.
    /// </summary>
    internal static unsafe void jbq(std.jp* vector, uint _Newsize, std._Value_init_tag* _Val)
    {
        std.ly* data = (std.ly*)vector;
        void*** first = (void***)data;
        void*** last = (void***)((nint)data + 4);
        uint oldSize = (uint)(*(int*)last - *(int*)first >> 2);
        if (_Newsize < oldSize)
        {
            void** newLast = (void**)((byte*)*first + _Newsize * 4u);
            jdl(vector, newLast, *last);
            ize(vector, newLast, *last);
            *last = newLast;
        }
        else if (_Newsize > oldSize)
        {
            uint capacity = (uint)(*(int*)((nint)data + 8) - *(int*)first >> 2);
            if (_Newsize > capacity)
            {
                jfy(vector, _Newsize, _Val);
            }
            else
            {
                void** oldLast = *last;
                *last = jdn(vector, oldLast, _Newsize - oldSize, *_Val);
                jdl(vector, oldLast, oldLast);
            }
        }
    }

    internal static unsafe std.kv* jbr(std.kv* pair, std._One_then_variadic_args_t tag, std.jq* _Val1)
    {
        jfz(_Val1);
        jdk((std.ly*)pair);
        return pair;
    }

    internal static unsafe void jbt(boost.stacktrace.frame* _First, boost.stacktrace.frame* _Last, std.jr* _Al)
    {
    }

    internal static unsafe std.ks* jbw(std.ks* pair, std._One_then_variadic_args_t tag, std.ix* _Val1)
    {
        jgd((std.kc*)pair, jfp(_Val1));
        jdx((std.jz*)pair);
        return pair;
    }

    /// <summary>
    /// The multiplication is guarded so that it cannot overflow 32 bits; counts above the limit go
    /// to jnt.
    /// </summary>
    internal static uint jbx(uint _Count)
    {
        if (_Count > 268435455u)
        {
            jnt();
        }
        return _Count * 16u;
    }

    internal static unsafe boost.stacktrace.frame* jby(boost.stacktrace.frame* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.stacktrace.frame* jbz(boost.stacktrace.frame* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.stacktrace.frame* jca(boost.stacktrace.frame* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Constructs a 4-byte node pointer in place at jge's address, copying the pointer that jgf
    /// reads from value.
    /// </summary>
    internal static unsafe void jcd(std.jy** _Obj, std.jy** value)
    {
        *(int*)@new(4u, (void*)jge(_Obj)) = *(int*)jgf(value);
    }

    internal static unsafe void jce(void** _First, void** _Last, std.jq* _Al)
    {
    }

    /// <summary>
    /// Tears down the member at offset 80 in two steps: jdi first, then swj.
    /// </summary>
    internal static unsafe void jcg(std.ln* stream)
    {
        jdi((std.ln*)((nint)stream + 80));
        swj((std.jj*)((nint)stream + 80));
    }

    /// <summary>
    /// Runs jda on the exception, then handles the clone_base part 40 bytes in through iss; jcs
    /// follows the same order with jdd.
    /// </summary>
    internal static unsafe void jch(boost.lo* exception)
    {
        jda(exception);
        iss((boost.exception_detail.clone_base*)((nint)exception + 40));
    }

    internal static unsafe void jcs(boost.exception_detail.fy* exception)
    {
        jdd(exception);
        iss((boost.exception_detail.clone_base*)((nint)exception + 40));
    }

    /// <summary>
    /// Copies the pointer held at offset 4 into offset 0 and returns it, so both slots name the
    /// same frame.
    /// </summary>
    internal static unsafe boost.stacktrace.frame* jct(std.lq* guard)
    {
        boost.stacktrace.frame** current = (boost.stacktrace.frame**)((nint)guard + 4);
        *(boost.stacktrace.frame**)guard = *current;
        return *current;
    }
}
