/*
 * Provides raw-memory helpers for 24-byte std.ez records, for three-pointer containers of those
 * records and of doubles, and for a two-double value, plus two routines that send a plain-text
 * e-mail with file attachments over authenticated SSL SMTP. An std.ez record keeps a count at
 * offset 16 and a capacity at offset 20. When that capacity is 16 or more, its first word points
 * to a heap buffer; otherwise its characters sit inside the record itself. Containers hold first,
 * last and end-of-storage pointers at offsets 0, 4 and 8, and grow through jrd, jrh and jrc. The
 * mail routines read every text through jlp and walk the recipient and attachment containers from
 * jpz up to jpy in 24-byte steps.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    internal static unsafe sbyte* jmd([In] std.ez* self, [In] uint _Off)
    {
        // The address comes from ton, so it lands in the inline bytes or the heap buffer,
        // whichever the record uses. _Off is not checked against the count at offset 16.
        sbyte* b = (sbyte*)((nint)ton((std.ku*)self) + (int)_Off);
        return b;
    }

    internal static unsafe std.ez* jkd([In][Out] std.ez* self, sbyte* _Ptr)
    {
        std.ez* result = iyo(self, _Ptr);
        return result;
    }

    /// <summary>
    /// Returns the count field at offset 16. jmj compares a requested size against it, and jql
    /// copies that many characters.
    /// </summary>
    internal static unsafe uint jme([In] std.ez* self)
    {
        uint result = *(uint*)((nint)self + 16);
        return result;
    }

    internal static unsafe sbyte* jmg(
        [In][Out] sbyte* _First,
        [In] uint _Count,
        [In] sbyte _Ch)
    {
        // memset writes _Count copies of _Ch starting at _First and returns _First. A _Count of
        // zero writes nothing.
        sbyte* result = (sbyte*)memset(_First, _Ch, _Count);
        return result;
    }

    /// <summary>
    /// When _Newsize is at or below the current count, jmf handles it. Otherwise jls is given only
    /// the difference and the fill character. For example, a count of 5 and a _Newsize of 8 pass 3
    /// and _Ch to jls.
    /// </summary>
    internal static unsafe void jmj([In][Out] std.ez* self, [In] uint _Newsize, [In] sbyte _Ch)
    {
        uint num = jme(self);
        if (_Newsize <= num)
        {
            jmf(self, _Newsize);
        }
        else
        {
            jls(self, _Newsize - num, _Ch);
        }
    }

    /// <summary>
    /// Moves a heap-held record back into its inline bytes. It copies count + 1 bytes from the old
    /// heap pointer over the start of the record, releases the heap block, then sets capacity to 15
    /// so that jon reports inline mode. The count + 1 bytes written from offset 0 must stay below
    /// the count field at offset 16, so the count has to be at most 15.
    /// </summary>
    internal static unsafe void jmk([In][Out] std.ez* self)
    {
        jom((std._Container_base0*)self);
        // The heap pointer must be read here, because the copy below overwrites the first bytes of
        // the record that hold it.
        sbyte* ptr = *(sbyte**)self;
        std.jm* allocator = toq(self);
        joo((sbyte**)self);
        // The extra byte carries the terminating zero along with the characters.
        uint num = *(uint*)((nint)self + 16) + 1;
        sbyte* source = job(ptr);
        jnz((sbyte*)self, source, num);
        // The heap block is released with capacity + 1 bytes, matching one extra byte for the
        // terminator.
        uint count = *(uint*)((nint)self + 20) + 1;
        jor(allocator, ptr, count);
        *(uint*)((nint)self + 20) = 15U;
    }

    internal static unsafe std.jm* jml([In] std.jm* _Arg)
    {
        std.jm* value = _Arg;
        return value;
    }

    /// <summary>
    /// The allocator argument only passes through jml. The real set-up of the record is done by
    /// jmv.
    /// </summary>
    internal static unsafe std.qn* jmm(
        [In][Out] std.qn* self,
        [In] std._One_then_variadic_args_t tag,
        std.jm* _Val1)
    {
        jml(_Val1);
        jmv((std.ku*)self);
        return self;
    }

    internal static unsafe std.jm* jmn([In] std.jm* _Arg)
    {
        std.jm* value = _Arg;
        return value;
    }

    internal static unsafe void jmo(
        [In] std._Container_base0* self,
        [In] std._Fake_allocator* allocator)
    {
    }

    internal static unsafe std.ku* jmp([In] std.ku* _Val)
    {
        std.ku* value = _Val;
        return value;
    }

    internal static unsafe std.ku* jmq([In] std.ku* _Val)
    {
        std.ku* value = _Val;
        return value;
    }

    /// <summary>
    /// Copies the whole 24-byte representation bytewise: first word, count and capacity. If _Right
    /// was in heap mode, both records now hold the same buffer pointer.
    /// </summary>
    internal static unsafe void jmr(std.ez* self, [In] std.ez* _Right)
    {
        byte* ptr;
        byte* ptr2 = (byte*)jmp((std.ku*)self);
        ptr = (byte*)jmq((std.ku*)_Right);
        memcpy(ptr2, ptr, 24U);
    }

    /// <summary>
    /// After the raw copy, _Right is handed to jmy. The order matters, because jmr has to read
    /// _Right before jmy runs.
    /// </summary>
    internal static unsafe void jms([In][Out] std.ez* self, [In][Out] std.ez* _Right, std.bf tag)
    {
        jmr(self, _Right);
        jmy(_Right);
    }

    internal static unsafe std.jm* jmt([In] std.jm* self)
    {
        return self;
    }

    internal static unsafe std.ku._Bxty* jmu([In] std.ku._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.qn* jmw(
        [In][Out] std.qn* self,
        [In] std._Zero_then_variadic_args_t tag)
    {
        jmt((std.jm*)self);
        jmv((std.ku*)self);
        return self;
    }

    internal static unsafe std._Fake_proxy_ptr_impl* jmx(
        std._Fake_proxy_ptr_impl* self,
        [In] std._Fake_allocator* allocator,
        [In] std._Container_base0* container)
    {
        return self;
    }

    /// <summary>
    /// Heap mode, as decided by jon, returns the stored pointer. Inline mode returns the record's
    /// own address, because the characters start at offset 0.
    /// </summary>
    internal static unsafe sbyte* ton([In] std.ku* self)
    {
        sbyte* ptr = (sbyte*)self;
        if (jon(self))
        {
            ptr = job(*(sbyte**)self);
        }
        return ptr;
    }

    internal static unsafe sbyte* jmz(
        [In][Out] sbyte* _First1,
        [In] sbyte* _First2,
        [In] uint _Count)
    {
        // memmove copies correctly when the two ranges overlap. jnz, which uses memcpy, gives no
        // such guarantee.
        sbyte* result = (sbyte*)memmove(_First1, _First2, _Count);
        return result;
    }

    internal static unsafe uint jnc([In] std.jm* allocator)
    {
        // Returns the largest uint value, 4294967295. The allocator argument is not read.
        uint result = 4294967295U;
        return result;
    }

    internal static unsafe std.jm* jnd([In] std.qn* self)
    {
        std.jm* value = (std.jm*)self;
        return value;
    }

    internal static unsafe std.jm* jne([In] std.ez* self)
    {
        std.jm* value = jnd((std.qn*)self);
        return value;
    }

    /// <summary>
    /// Returns the pointer to the larger value. When the values are equal it returns _Left, so ties
    /// favour the first argument.
    /// </summary>
    internal static unsafe uint* jnf([In][Out] uint* _Left, [In][Out] uint* _Right)
    {
        uint* result;
        if (*(uint*)_Left < *(uint*)_Right)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }
        return result;
    }

    /// <summary>
    /// Returns the pointer to the smaller value. When the values are equal it also returns _Left.
    /// </summary>
    internal static unsafe uint* jng([In][Out] uint* _Left, [In][Out] uint* _Right)
    {
        uint* result;
        if (*(uint*)_Right < *(uint*)_Left)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }
        return result;
    }

    internal static int jnh()
    {
        int result = 2147483647;
        return result;
    }

    /// <summary>
    /// Passes the requested size, the capacity read from offset 20 and the bound from jni to the
    /// three-argument jnb overload.
    /// </summary>
    internal static unsafe uint jnb([In] std.ez* self, [In] uint _Requested)
    {
        uint value = jni(self);
        uint num = *(uint*)((nint)self + 20);
        uint result = jnb(_Requested, num, value);
        return result;
    }

    internal static unsafe void jnm([In][Out] std.bad_array_new_length* self)
    {
        jno((std.bad_alloc*)self);
    }

    internal static unsafe void jno([In][Out] std.bad_alloc* self)
    {
        jnq((std.exception*)self);
    }

    /// <summary>
    /// Over-allocates by 35 bytes so the result can be rounded to a 32-byte boundary, with room
    /// below it for the raw address. Example: a raw block at 1000 gives (1000 + 35) &amp; ~31 =
    /// 1024, and 1000 is stored at 1020. Pointers are handled as 32-bit values here.
    /// </summary>
    internal static unsafe void* jnu([In] uint _Bytes)
    {
        uint num = _Bytes + 35U;
        // Unsigned addition wraps around. If _Bytes + 35 passes the uint maximum, the sum is no
        // larger than _Bytes, and jnt is called instead of allocating.
        if (num <= _Bytes)
        {
            jnt();
        }
        uint num2 = (uint)jnv(num);
        if (num2 == 0U)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        // Adding 35 and clearing the low five bits puts the aligned address between raw + 4 and
        // raw + 35. That always leaves at least the 4 bytes written just below it.
        void* ptr = (void*)(num2 + 35U & 4294967264U);
        *(uint*)((nint)ptr - 4) = num2;
        return ptr;
    }

    internal static unsafe void* jnv([In] uint _Bytes)
    {
        void* value = @new(_Bytes);
        return value;
    }

    /// <summary>
    /// Chooses the allocation path by size. Requests of 4096 bytes or more take the aligned path in
    /// jnu, requests from 1 to 4095 go straight to new, and a request for zero bytes returns a null
    /// pointer without allocating.
    /// </summary>
    internal static unsafe void* jnw([In] uint _Bytes)
    {
        void* result;
        if (_Bytes >= 4096U)
        {
            result = jnu(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            result = jnv(_Bytes);
        }
        else
        {
            result = (void*)0;
        }
        return result;
    }

    internal static uint jnx([In] uint _Count)
    {
        uint result;
        result = _Count;
        return result;
    }

    internal static unsafe sbyte* jny([In] std.jm* allocator, [In] uint _Count)
    {
        // The count reaches jnw unchanged, because jnx returns it as is. One element here is one
        // byte.
        sbyte* result = (sbyte*)jnw(jnx(_Count));
        return result;
    }

    internal static unsafe sbyte* jnz(
        [In][Out] sbyte* _First1,
        [In] sbyte* _First2,
        [In] uint _Count)
    {
        sbyte* result = (sbyte*)memcpy(_First1, _First2, _Count);
        return result;
    }

    internal static unsafe sbyte* job([In][Out] sbyte* _Ptr)
    {
        sbyte* value = _Ptr;
        return value;
    }

    /// <summary>
    /// Placement form: it allocates nothing and returns _Where, so the caller constructs the value
    /// in memory it already owns.
    /// </summary>
    internal static unsafe void* @new(uint _Size, [In] void* _Where)
    {
        void* value = _Where;
        return value;
    }

    internal static unsafe sbyte** joc([In] sbyte** _Val)
    {
        sbyte** value = _Val;
        return value;
    }

    internal static unsafe sbyte** jod([In][Out] sbyte** _Arg)
    {
        sbyte** value = _Arg;
        return value;
    }

    /// <summary>
    /// Writes the 4-byte value behind source into the slot at _Obj, reached through placement new.
    /// </summary>
    internal static unsafe void joe(sbyte** _Obj, sbyte** source)
    {
        *(int*)@new(4U, (void*)joc(_Obj)) = *(int*)jod(source);
    }

    internal static uint jog([In] uint _Len)
    {
        uint value = _Len;
        return value;
    }

    /// <summary>
    /// Counts bytes up to the first zero byte, so "abc" gives 3. The input must be zero-terminated,
    /// or the scan runs past its buffer.
    /// </summary>
    internal static unsafe uint joh([In] sbyte* _First)
    {
        sbyte* ptr = _First;
        while (*ptr != 0)
        {
            ptr += 1;
        }
        uint result = (uint)((nint)ptr - (nint)_First);
        return result;
    }

    internal static unsafe std.ez* iyo([In][Out] std.ez* self, [In] sbyte* _Ptr)
    {
        // Measures _Ptr with joh and forwards the text and its length to the three-argument iyo
        // overload.
        std.ez* result = iyo(self, _Ptr, jog(joh(_Ptr)));
        return result;
    }

    internal static unsafe void joi([In][Out] std._Fake_proxy_ptr_impl* proxy)
    {
    }

    internal static unsafe void joj([In][Out] std.ku._Bxty* storage)
    {
    }

    internal static unsafe void jok([In][Out] std.ku* self)
    {
        joj((std.ku._Bxty*)self);
    }

    internal static unsafe void jol([In][Out] std.qn* self)
    {
        jok((std.ku*)self);
    }

    internal static unsafe void jom([In] std._Container_base0* container)
    {
    }

    /// <summary>
    /// A capacity of 16 or more at offset 20 means heap mode. Below that, the characters live
    /// inside the record, as ton and jmk rely on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jon([In] std.ku* self)
    {
        int result;
        if (*(uint*)((nint)self + 20) >= 16U)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    internal static unsafe std.jm* top([In] std.qn* self)
    {
        std.jm* value = (std.jm*)self;
        return value;
    }

    internal static unsafe std.jm* toq([In] std.ez* self)
    {
        std.jm* value = top((std.qn*)self);
        return value;
    }

    internal static unsafe void joo([In][Out] sbyte** _Obj)
    {
    }

    /// <summary>
    /// Reverses jnu's adjustment. It grows the byte count by the same 35 bytes, reads the raw
    /// address stored 4 bytes below the aligned one, and replaces *_Ptr with that raw address.
    /// </summary>
    internal static unsafe void jop([In][Out] void** _Ptr, uint* _Bytes)
    {
        *_Bytes = *_Bytes + 35U;
        void* ptr = *_Ptr;
        uint num = *(uint*)((nint)ptr - 4);
        uint num3 = (uint)*_Ptr - num;
        // jnu only ever produces a gap of 4 to 35 bytes. Any other distance stops execution
        // through _invalid_parameter_noinfo_noreturn instead of releasing the block.
        if (num3 < 4U || num3 > 35U)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        *_Ptr = (void*)num;
    }

    internal static unsafe void jor([In][Out] std.jm* self, [In] sbyte* _Ptr, [In] uint _Count)
    {
        // Releases the buffer through joq with its element count. The allocator passed as self is
        // not used.
        joq((void*)_Ptr, _Count);
    }

    internal static unsafe void jmg([In] sbyte* _Left, [In] sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe sbyte* jou([In] std.ds* self)
    {
        // Returns the pointer stored in the first word of the std.ds object.
        sbyte* value = *(sbyte**)self;
        return value;
    }

    internal static unsafe EmailSender* jpp(EmailSender* self)
    {
        return self;
    }

    internal static unsafe void jpq(EmailSender* self)
    {
    }

    /// <summary>
    /// Sends the message through System.Web.Mail. That API takes its server, port, login and SSL
    /// settings as entries in the message's Fields dictionary, not as properties. It returns true
    /// only after SmtpMail.Send returns. Any exception raised while reading inputs, adding
    /// attachments or sending is swallowed, and false is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jpr(
        [In] std.ez* SMTPserver,
        [In] int* SMTPport,
        [In] std.ez* From,
        [In] std.ez* FromPassword,
        [In] std.hn* To,
        [In] std.ez* Subject,
        [In] std.ez* Body,
        [In] std.hn* Attachments)
    {
        string smtpserver = null;
        string from = null;
        string fromPassword = null;
        string subject = null;
        string text = null;
        string recipients = null;
        System.Web.Mail.MailMessage mailMessage = null;
        try
        {
            mailMessage = new System.Web.Mail.MailMessage();

            smtpserver = new string(jlp(SMTPserver));
            from = new string(jlp(From));
            fromPassword = new string(jlp(FromPassword));
            IDictionary fields = mailMessage.Fields;
            object value = "http://schemas.microsoft.com/cdo/configuration/smtpserver";
            fields.Add(value, smtpserver);
            IDictionary fields2 = mailMessage.Fields;
            ValueType value2 = *SMTPport;
            string value3 = "http://schemas.microsoft.com/cdo/configuration/smtpserverport";
            fields2.Add(value3, value2);
            IDictionary fields3 = mailMessage.Fields;
            ValueType value4 = 2;
            string value5 = "http://schemas.microsoft.com/cdo/configuration/sendusing";
            fields3.Add(value5, value4);
            IDictionary fields4 = mailMessage.Fields;
            ValueType value6 = 1;
            string value7 = "http://schemas.microsoft.com/cdo/configuration/smtpauthenticate";
            fields4.Add(value7, value6);
            IDictionary fields5 = mailMessage.Fields;
            string value8 = "http://schemas.microsoft.com/cdo/configuration/sendusername";
            fields5.Add(value8, from);
            IDictionary fields6 = mailMessage.Fields;
            string value9 = "http://schemas.microsoft.com/cdo/configuration/sendpassword";
            fields6.Add(value9, fromPassword);
            IDictionary fields7 = mailMessage.Fields;
            ValueType value10 = true;
            string value11 = "http://schemas.microsoft.com/cdo/configuration/smtpusessl";
            fields7.Add(value11, value10);
            subject = new string(jlp(Subject));
            text = new string(jlp(Body));
            // Builds one recipient string with every address followed by a semicolon. Two
            // addresses give "first;second;", and an empty container leaves the string empty.
            recipients = "";
            std.hn* ptr = To;
            for (std.ez* ptr2 = jpz(ptr); ptr2 != jpy(ptr); ptr2 = (std.ez*)((nint)ptr2 + 24))
            {
                std.ez* recipient = ptr2;
                string strValue = new string(jlp(recipient));
                recipients = recipients + strValue + ";";
            }

            std.hn* ptr3 = Attachments;
            for (std.ez* ptr4 = jpz(ptr3); ptr4 != jpy(ptr3); ptr4 = (std.ez*)((nint)ptr4 + 24))
            {
                std.ez* attachment = ptr4;
                string strValue2 = new string(jlp(attachment));
                // Each attachment is created from its path text. A bad path raises an exception
                // here, which the catch turns into a false result.
                System.Web.Mail.MailAttachment value12 = new System.Web.Mail.MailAttachment(strValue2);
                mailMessage.Attachments.Add(value12);
            }

            mailMessage.To = recipients;
            mailMessage.From = from;
            mailMessage.Subject = subject;
            mailMessage.BodyFormat = System.Web.Mail.MailFormat.Text;
            mailMessage.Body = text;
            mailMessage.Priority = System.Web.Mail.MailPriority.High;
            ValueType value13 = *SMTPport;
            // SmtpMail.SmtpServer is a static property shared by the whole process. Every call
            // overwrites it with "server:port".
            System.Web.Mail.SmtpMail.SmtpServer = smtpserver + ":" + value13;
            System.Web.Mail.SmtpMail.Send(mailMessage);
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    /// <summary>
    /// Sends the same kind of message through System.Net.Mail instead. Building the addresses and
    /// attachments happens before the try, so a malformed address or a bad attachment path throws
    /// to the caller rather than returning false. Only an uninterrupted first Send returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jps([In] std.ez* SMTPserver, [In] int* SMTPport, [In] std.ez* From, [In] std.ez* FromPassword, [In] std.hn* To, [In] std.ez* Subject, [In] std.ez* Body, [In] std.hn* Attachments)
    {
        MailMessage mailMessage = null;
        string s = null;
        string s2 = null;
        string s3 = null;
        string subject = null;
        string body = null;
        MailAddress mailAddress = null;
        string address = null;
        MailAddress mailAddress2 = null;
        string s4 = null;
        Attachment value = null;
        SmtpClient smtpClient = null;
        SmtpFailedRecipientsException ex = null;
        Exception ex2 = null;
        s = new string(jlp(SMTPserver));
        s2 = new string(jlp(From));
        s3 = new string(jlp(FromPassword));
        subject = new string(jlp(Subject));
        body = new string(jlp(Body));
        mailMessage = new MailMessage();
        mailAddress2 = new MailAddress(s2);
        mailMessage.From = mailAddress2;
        mailMessage.Subject = subject;
        mailMessage.IsBodyHtml = false;
        mailMessage.Body = body;
        mailMessage.Priority = System.Net.Mail.MailPriority.High;
        std.hn* ptr = To;
        for (std.ez* ptr2 = jpz(ptr); ptr2 != jpy(ptr); ptr2 = (std.ez*)((nint)ptr2 + 24))
        {
            std.ez* recipient = ptr2;
            address = new string(jlp(recipient));
            // Each recipient becomes its own MailAddress. The addresses are kept separately, not
            // joined into a single string.
            mailAddress = new MailAddress(address);
            mailMessage.To.Add(mailAddress);
        }

        std.hn* ptr3 = Attachments;
        for (std.ez* ptr4 = jpz(ptr3); ptr4 != jpy(ptr3); ptr4 = (std.ez*)((nint)ptr4 + 24))
        {
            std.ez* attachment = ptr4;
            s4 = new string(jlp(attachment));
            value = new Attachment(s4);
            mailMessage.Attachments.Add(value);
        }

        // Uses SSL, network delivery and explicit credentials, with the sender address as the user
        // name. The 20000 ms timeout applies to each Send call.
        smtpClient = new SmtpClient(s, *SMTPport)
        {
            EnableSsl = true,
            DeliveryMethod = SmtpDeliveryMethod.Network,
            UseDefaultCredentials = false,
            Credentials = new NetworkCredential(s2, s3),
            Timeout = 20000
        };
        try
        {
            smtpClient.Send(mailMessage);
            return true;
        }
        catch (global::System.Net.Mail.SmtpFailedRecipientsException ex3)
        {
            // For every failed recipient whose status is MailboxBusy or MailboxUnavailable, the
            // code waits 5 s and sends the whole message again to all recipients. This can happen
            // more than once. An exception from one of these resends leaves the method, because
            // the sibling catch clause does not cover code running inside a catch block.
            ex = ex3;
            int num = 0;
            int num2 = ex.InnerExceptions.Length - 1;
            // Walks indices 0 to Length - 1 with checked arithmetic. An empty InnerExceptions
            // array skips the loop.
            for (int i = num; i <= num2; i = checked(i + 1))
            {
                SmtpStatusCode statusCode = ex.InnerExceptions[i].StatusCode;
                if (statusCode == SmtpStatusCode.MailboxBusy || statusCode == SmtpStatusCode.MailboxUnavailable)
                {
                    Console.WriteLine("Delivery failed - retrying in 5 seconds.");
                    Thread.Sleep(5000);
                    smtpClient.Send(mailMessage);
                }
                else
                {
                    // Other status codes are only written to the console. Nothing is retried for
                    // them.
                    string arg = ex.InnerExceptions[i].ToString();
                    Console.WriteLine("Failed to deliver message to {0}", arg);
                }
            }
        }
        catch (Exception exception)
        {
            ex2 = exception;
            Console.WriteLine("Exception caught in RetryIfBusy(): {0}", ex2.ToString());
        }
        // Reached after either catch clause. Whenever the first Send threw, the caller gets false,
        // even if a later resend went through.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jpt() => jpt(false);

    internal static unsafe std.ez* jpy([In] std.hn* self)
    {
        // Reads the last pointer at offset 4, one record past the final element. The mail loops
        // use it as the stop condition.
        std.ez* value = *(std.ez**)((nint)self + 4);
        return value;
    }

    internal static unsafe std.ez* tor([In] std.hn* self)
    {
        std.ez* value = *(std.ez**)((nint)self + 4);
        return value;
    }

    internal static unsafe std.ez* jpz([In] std.hn* self)
    {
        // Reads the first pointer at offset 0. When it equals the last pointer, the container is
        // empty.
        std.ez* value = *(std.ez**)self;
        return value;
    }

    internal static unsafe std.ez* tos([In] std.hn* self)
    {
        std.ez* value = *(std.ez**)self;
        return value;
    }

    internal static unsafe void jqa([In][Out] std.hn* self, [In] std.ez* _Val)
    {
        // Appends the value returned by jiz through jqb.
        jqb(self, jiz(_Val));
    }

    /// <summary>
    /// If the last pointer has not reached end of storage, there is room, and jqc builds the new
    /// element in place. Otherwise jqs receives the current end position to insert at.
    /// </summary>
    internal static unsafe std.ez* jqb([In][Out] std.hn* self, [In] std.ez* value)
    {
        std.ma* ptr = (std.ma*)self;
        std.ez** ptr2 = (std.ez**)((nint)ptr + 4);
        std.ez* result;
        if (*(std.ez**)ptr2 != *(std.ez**)((nint)ptr + 8))
        {
            result = jqc(self, jqp(value));
        }
        else
        {
            std.ez* ptr3 = jqp(value);
            std.ez* ptr4 = *(std.ez**)ptr2;
            result = jqs(self, ptr4, ptr3);
        }
        return result;
    }

    /// <summary>
    /// Builds a copy of the element at the current last pointer through jqr. It then moves last
    /// forward by one 24-byte record and returns the address of the element just built. jqj does
    /// nothing.
    /// </summary>
    internal static unsafe std.ez* jqc([In][Out] std.hn* self, [In] std.ez* value)
    {
        std.ma* ptr = (std.ma*)self;
        std.ez** ptr2 = (std.ez**)((nint)ptr + 4);
        std.ez* source = jqp(value);
        std.ez* target = jqq(*(std.ez**)ptr2);
        jqr(jqi(self), target, source);
        jqj(self, *(std.ez**)ptr2, *(std.ez**)ptr2);
        std.ez* ptr3 = *(std.ez**)ptr2;
        *(std.ez**)ptr2 = (std.ez*)((nint)(*(std.ez**)ptr2) + 24);
        return ptr3;
    }

    internal static unsafe void tot([In][Out] std.hn* self, [In] std.ez* _Val)
    {
        jqd(self, _Val);
    }

    /// <summary>
    /// Follows the same spare-capacity check as jqb, but passes the value through jqt and uses jqe
    /// or jqv.
    /// </summary>
    internal static unsafe std.ez* jqd([In][Out] std.hn* self, [In] std.ez* value)
    {
        std.ma* ptr = (std.ma*)self;
        std.ez** ptr2 = (std.ez**)((nint)ptr + 4);
        std.ez* result;
        if (*(std.ez**)ptr2 != *(std.ez**)((nint)ptr + 8))
        {
            result = jqe(self, jqt(value));
        }
        else
        {
            std.ez* ptr3 = jqt(value);
            std.ez* ptr4 = *(std.ez**)ptr2;
            result = jqv(self, ptr4, ptr3);
        }
        return result;
    }

    /// <summary>
    /// Works like jqc, but builds the element with jqu, which constructs through ixl instead of
    /// too.
    /// </summary>
    internal static unsafe std.ez* jqe([In][Out] std.hn* self, [In] std.ez* value)
    {
        std.ma* ptr = (std.ma*)self;
        std.ez** ptr2 = (std.ez**)((nint)ptr + 4);
        std.ez* source = jqt(value);
        std.ez* target = jqq(*(std.ez**)ptr2);
        jqu(jqi(self), target, source);
        jqj(self, *(std.ez**)ptr2, *(std.ez**)ptr2);
        std.ez* ptr3 = *(std.ez**)ptr2;
        *(std.ez**)ptr2 = (std.ez*)((nint)(*(std.ez**)ptr2) + 24);
        return ptr3;
    }

    internal static unsafe void jqf([In][Out] std.hn* self)
    {
        jqk(self);
    }

    internal static unsafe std.ho* jqh([In] std.ho* self)
    {
        return self;
    }

    internal static unsafe std.ho* jqi([In] std.hn* self)
    {
        std.ho* value = jqm((std.ko*)self);
        return value;
    }

    internal static unsafe void jqj([In][Out] std.hn* self, [In] std.ez* _First, [In] std.ez* _Last)
    {
    }

    /// <summary>
    /// Destroys every element from first to last, then releases storage sized by capacity rather
    /// than count. For example, 72 bytes between first and end release 3 records. Zeroing all three
    /// pointers afterwards makes a second call do nothing.
    /// </summary>
    internal static unsafe void jqk([In][Out] std.hn* self)
    {
        std.ma* ptr = (std.ma*)self;
        std.ez** ptr2 = (std.ez**)ptr;
        std.ez** ptr3 = (std.ez**)((nint)ptr + 4);
        std.ez** ptr4 = (std.ez**)((nint)ptr + 8);
        jom((std._Container_base0*)ptr);
        if (*(std.ez**)ptr2 != (std.ez*)0)
        {
            std.ez* ptr5 = *(std.ez**)ptr3;
            std.ez* ptr6 = *(std.ez**)ptr2;
            jqn(self, ptr6, ptr5);
            std.ho* ptr7 = jqi(self);
            // Storage is released for end minus first, which includes slots beyond last that were
            // never constructed.
            uint val = (uint)(((nint)(*(std.ez**)ptr4) - (nint)(*(std.ez**)ptr2)) / 24);
            std.ez* ptr8 = *(std.ez**)ptr2;
            jqo(ptr7, ptr8, val);
            *(std.ez**)ptr2 = (std.ez*)0;
            *(std.ez**)ptr3 = (std.ez*)0;
            *(std.ez**)ptr4 = (std.ez*)0;
        }
    }

    /// <summary>
    /// jqy does nothing with the two allocators. The copy then takes _Right's characters from jlw
    /// and its count from offset 16, so any zero bytes inside that count are copied too.
    /// </summary>
    internal static unsafe void jql([In][Out] std.ez* self, [In][Out] std.ez* _Right, std.bx tag)
    {
        std.jm* ptr = jne(_Right);
        jqy(toq(self), ptr);
        uint count = *(uint*)((nint)_Right + 16);
        sbyte* ptr2 = jlw((std.ku*)_Right);
        iyo(self, ptr2, count);
    }

    internal static unsafe std.ho* jqm([In] std.ko* self)
    {
        std.ho* value = (std.ho*)self;
        return value;
    }

    internal static unsafe void jqn(std.hn* self, std.ez* _First, std.ez* _Last)
    {
        jqz(_First, _Last, jqi(self));
    }

    internal static unsafe void jqo([In][Out] std.ho* self, [In][Out] std.ez* _Ptr, [In] uint _Count)
    {
        // Converts the element count into bytes at 24 bytes per record before releasing.
        joq((void*)_Ptr, _Count * 24U);
    }

    internal static unsafe std.ez* jqp([In] std.ez* _Arg)
    {
        std.ez* value = _Arg;
        return value;
    }

    internal static unsafe std.ez* jqq([In] std.ez* _Ptr)
    {
        std.ez* value = _Ptr;
        return value;
    }

    internal static unsafe void jqr(std.ho* allocator, std.ez* _Ptr, [In] std.ez* value)
    {
        // Uses placement new on the 24-byte slot at _Ptr, then lets too build the copy there.
        too((std.ez*)@new(24U, (void*)_Ptr), jqp(value));
    }

    internal static unsafe std.ez* jqt([In] std.ez* _Arg)
    {
        std.ez* value = _Arg;
        return value;
    }

    internal static unsafe void jqu(std.ho* allocator, std.ez* _Ptr, [In] std.ez* value)
    {
        ixl((std.ez*)@new(24U, (void*)_Ptr), jqt(value));
    }

    internal static unsafe std.ko* jqw(
        [In][Out] std.ko* self,
        [In] std._Zero_then_variadic_args_t tag)
    {
        jqh((std.ho*)self);
        jra((std.ma*)self);
        return self;
    }

    internal static unsafe std.ez* jqx([In] std.ez* _Val)
    {
        std.ez* value = _Val;
        return value;
    }

    internal static unsafe void jqy([In] std.jm* _Left, [In] std.jm* _Right)
    {
    }

    internal static unsafe void jqz([In][Out] std.ez* _First, [In] std.ez* _Last, [In][Out] std.ho* _Al)
    {
        // Runs jrl on each record in turn, from _First up to but not including _Last. jrl calls
        // jro with flags 0, which destroys the record without releasing its slot.
        while (_First != _Last)
        {
            jrl(_Al, jqq(_First));
            _First = (std.ez*)((nint)_First + 24);
        }
    }

    /// <summary>
    /// Nulls the first, last and end-of-storage pointers, which is the empty state jqk checks for.
    /// </summary>
    internal static unsafe std.ma* jra([In] std.ma* self)
    {
        *(std.ez**)self = (std.ez*)0;
        *(std.ez**)((nint)self + 4) = (std.ez*)0;
        *(std.ez**)((nint)self + 8) = (std.ez*)0;
        return self;
    }

    /// <summary>
    /// Installs new storage. If old storage exists, its elements are destroyed and its block
    /// released first. Then first, last and end are set from _Newvec. Example: a new size of 3 and
    /// a new capacity of 5 set last to _Newvec + 72 and end to _Newvec + 120.
    /// </summary>
    internal static unsafe void jrc(
        [In][Out] std.hn* self,
        [In] std.ez* _Newvec,
        [In] uint _Newsize,
        [In] uint _Newcapacity)
    {
        std.ma* ptr = (std.ma*)self;
        std.ez** ptr2 = (std.ez**)ptr;
        std.ez** ptr3 = (std.ez**)((nint)ptr + 4);
        std.ez** ptr4 = (std.ez**)((nint)ptr + 8);
        jom((std._Container_base0*)ptr);
        if (*(std.ez**)ptr2 != (std.ez*)0)
        {
            std.ez* ptr5 = *(std.ez**)ptr3;
            std.ez* ptr6 = *(std.ez**)ptr2;
            jqn(self, ptr6, ptr5);
            std.ho* ptr7 = jqi(self);
            uint val = (uint)(((nint)(*(std.ez**)ptr4) - (nint)(*(std.ez**)ptr2)) / 24);
            std.ez* ptr8 = *(std.ez**)ptr2;
            jqo(ptr7, ptr8, val);
        }
        *(std.ez**)ptr2 = _Newvec;
        *(std.ez**)ptr3 = (std.ez*)((nint)_Newvec + (nint)_Newsize * 24);
        *(std.ez**)ptr4 = (std.ez*)((nint)_Newvec + (nint)_Newcapacity * 24);
    }

    /// <summary>
    /// Picks a new capacity. Normally that is 1.5 times the current capacity, or _Newsize if that
    /// is larger. If adding half the current capacity would exceed the bound from jrg, it falls
    /// back to _Newsize. A capacity of 10 with a request for 11 gives 15, and a capacity of 0 with
    /// a request for 1 gives 1.
    /// </summary>
    internal static unsafe uint jrd([In] std.hn* self, [In] uint _Newsize)
    {
        uint result;
        uint num = jrj(self);
        if (num > jrg(self) - num / 2U)
        {
            result = _Newsize;
        }
        else
        {
            uint num2 = num + num / 2U;
            if (num2 < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = num2;
            }
        }
        return result;
    }

    internal static unsafe std.ez* jrf([In][Out] std.hn* self, [In][Out] std.ez* _First, [In] std.ez* _Last, [In][Out] std.ez* _Dest)
    {
        // Hands the range and destination to jrm along with the allocator from jqi, and returns
        // jrm's result. jri makes the same call but discards the result.
        std.ez* value = jrm(_First, _Last, _Dest, jqi(self));
        return value;
    }

    internal static unsafe std.ez* jrh([In][Out] std.ho* self, [In] uint _Count)
    {
        // jrn converts the record count into bytes before jnw chooses an allocation path.
        std.ez* value = (std.ez*)jnw(jrn(_Count));
        return value;
    }

    internal static unsafe std.ho* tou([In][Out] std.hn* self)
    {
        std.ho* value = tov((std.ko*)self);
        return value;
    }

    internal static unsafe void jri([In][Out] std.hn* self, [In] std.ez* _First, [In] std.ez* _Last, [In][Out] std.ez* _Dest, std.bf tag)
    {
        jrm(_First, _Last, _Dest, jqi(self));
    }

    internal static unsafe uint jrj([In] std.hn* self)
    {
        std.ma* ptr = (std.ma*)self;
        // Returns capacity in records, not the element count: the distance from first to end of
        // storage divided by 24.
        uint result = (uint)(((nint)(*(std.ez**)((nint)ptr + 8)) - (nint)(*(std.ez**)ptr)) / 24);
        return result;
    }

    internal static unsafe uint jrk([In] std.ho* allocator)
    {
        // 178956970 is 4294967295 / 24 rounded down, so 178956970 × 24 = 4294967280 still fits in
        // a uint.
        uint result = 178956970U;
        return result;
    }

    internal static unsafe std.ho* tov([In] std.ko* self)
    {
        std.ho* value = (std.ho*)self;
        return value;
    }

    internal static unsafe void jrl(std.ho* allocator, [In] std.ez* _Ptr)
    {
        jro(_Ptr, 0U);
    }

    internal static uint jrn([In] uint _Count)
    {
        // Any count above that bound would overflow the multiplication below, so jnt is called
        // first.
        if (_Count > 178956970U)
        {
            jnt();
        }
        uint result = _Count * 24U;
        return result;
    }

    /// <summary>
    /// Destroys the record through jot. Its own 24 bytes are released only when bit 0 of flags is
    /// set, and jrl always passes 0.
    /// </summary>
    internal static unsafe void* jro([In][Out] std.ez* self, uint flags)
    {
        jot(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self, 24U);
        }
        return self;
    }

    /// <summary>
    /// The guard holds a start pointer at offset 0, an end pointer at offset 4 and an allocator at
    /// offset 8. Setting the start equal to the end means a later jrq destroys nothing, which keeps
    /// the records built so far.
    /// </summary>
    internal static unsafe std.ez* jrp([In] std.mz* self)
    {
        *(std.ez**)self = *(std.ez**)((nint)self + 4);
        std.ez* result = *(std.ez**)((nint)self + 4);
        return result;
    }

    internal static unsafe void jrq(std.mz* self)
    {
        // Destroys everything built between the guard's start and end pointers.
        jqz(*(std.ez**)self, *(std.ez**)((nint)self + 4), *(std.ho**)((nint)self + 8));
    }

    internal static unsafe std.mz* jrr(
        [In] std.mz* self,
        [In] std.ez* _Dest,
        [In][Out] std.ho* _Al_)
    {
        *(std.ez**)self = _Dest;
        *(std.ez**)((nint)self + 4) = _Dest;
        *(std.ho**)((nint)self + 8) = _Al_;
        return self;
    }

    internal static unsafe std.ez* jrs([In][Out] std.ez* _Ptr)
    {
        std.ez* value = _Ptr;
        return value;
    }

    internal static unsafe void jrt([In][Out] std.mz* self, [In] std.ez* value)
    {
        // Builds the next record at the guard's end pointer and advances that pointer by 24 bytes.
        // jrq can then destroy exactly the records built so far.
        std.ez* source = jqp(value);
        std.ez* target = jqq(*(std.ez**)((nint)self + 4));
        jqr(*(std.ho**)((nint)self + 8), target, source);
        *(std.ez**)((nint)self + 4) = (std.ez*)((nint)(*(std.ez**)((nint)self + 4)) + 24);
    }

    internal static double jrv() => jvn();
    /// <summary>
    /// hypot returns sqrt(x² + y²) without overflow in the intermediate squares. For example, 3 and
    /// 4 give 5.
    /// </summary>
    internal static double jrw(double _Left, [In] double _Right) => hypot(_Left, _Right);

    /// <summary>
    /// Stores *_Realval at offset 0 and *_Imagval at offset 8 through jsp.
    /// </summary>
    internal static unsafe std.et* jrx([In][Out] std.et* self, [In] double* _Realval, [In] double* _Imagval)
    {
        jsp((std.gm*)self, _Realval, _Imagval);
        return self;
    }

    /// <summary>
    /// jry, jrz, jsa and jsb each pass the other operand to a base routine (jtp, jtq, jtr or jts)
    /// and return self, so calls can be chained.
    /// </summary>
    internal static unsafe std.et* jry([In][Out] std.et* self, [In] std.et* _Right)
    {
        jtp((std.gm*)self, _Right);
        std.et* result = self;
        return result;
    }

    internal static unsafe std.et* jrz([In][Out] std.et* self, [In] std.et* _Right)
    {
        jtq((std.gm*)self, _Right);
        std.et* result = self;
        return result;
    }

    internal static unsafe std.et* jsa([In][Out] std.et* self, [In] std.et* _Right)
    {
        jtr((std.gm*)self, _Right);
        std.et* result = self;
        return result;
    }

    internal static unsafe std.et* jsb([In][Out] std.et* self, [In] std.et* _Right)
    {
        jts((std.gm*)self, _Right);
        std.et* result = self;
        return result;
    }

    internal static unsafe double jsn([In] std.gm* self)
    {
        // Reads the second double, at offset 8, which jsp fills from _Imagval.
        double result = *(double*)((nint)self + 8);
        return result;
    }

    internal static unsafe double jso([In] std.gm* self)
    {
        // Reads the first double, at offset 0, which jsp fills from _Realval.
        double result = *(double*)((nint)self + 0 * 8);
        return result;
    }

    internal static unsafe std.gm* jsp([In][Out] std.gm* self, [In] double* _Realval, [In] double* _Imagval)
    {
        *(double*)self = *_Realval;
        *(double*)((nint)self + 8) = *_Imagval;
        return self;
    }

    internal static unsafe double* jsq([In] std.hr* self, [In] uint _Pos)
    {
        std.jx* ptr = (std.jx*)self;
        // The element count is the byte distance from first to last shifted right by 3, since each
        // element is 8 bytes. Any _Pos at or past that count goes to jte, so with 4 elements only
        // positions 0 to 3 are accepted.
        if ((uint)(((nint)(*(double**)((nint)ptr + 4)) - (nint)(*(double**)ptr)) >> 3) <= _Pos)
            jte();
        double* ptr2 = (double*)((nint)(*(double**)((nint)ptr + 0)) + (nint)(_Pos * 8U));
        return ptr2;
    }

    internal static unsafe double* jsr([In] std.hr* self, [In] uint _Pos)
    {
        double* result;
        std.jx* ptr = (std.jx*)self;
        // Calculates the same element address as jsq but does no range check. toy repeats the
        // calculation.
        result = (double*)((nint)(*(double**)((nint)ptr + 0)) + (nint)(_Pos * 8U));
        return result;
    }

    internal static unsafe double* toy([In] std.hr* self, [In] uint _Pos)
    {
        double* result;
        std.jx* ptr = (std.jx*)self;
        result = (double*)((nint)(*(double**)((nint)ptr + 0)) + (nint)(_Pos * 8U));
        return result;
    }

    internal static unsafe uint jss([In] std.hr* self)
    {
        std.jx* ptr = (std.jx*)self;
        // Counts elements from first to last, not to end of storage, by dividing the byte distance
        // by 8.
        uint result = (uint)(((nint)(*(double**)((nint)ptr + 4)) - (nint)(*(double**)((nint)ptr + 0))) >> 3);
        return result;
    }

    internal static unsafe void jsu([In][Out] std.hr* self, [In] double* _Val)
    {
        // Appends the value from jub through jsv.
        jsv(self, jub(_Val));
    }

    internal static unsafe double* jsv([In][Out] std.hr* self, [In] double* value)
    {
        std.jx* ptr = (std.jx*)self;
        double** ptr2 = (double**)((nint)ptr + 4);
        double* result;
        // Follows the same spare-capacity test as jqb, applied to the double container. juf
        // receives the current last pointer when storage is full.
        if (*(double**)ptr2 != *(double**)((nint)ptr + 8))
        {
            result = jsw(self, juc(value));
        }
        else
        {
            double* ptr3 = juc(value);
            double* ptr4 = *(double**)ptr2;
            result = juf(self, ptr4, ptr3);
        }
        return result;
    }

    /// <summary>
    /// Builds the double at the last pointer through jue, moves last forward by one 8-byte element,
    /// and returns the slot just filled.
    /// </summary>
    internal static unsafe double* jsw([In][Out] std.hr* self, [In] double* value)
    {
        std.jx* ptr = (std.jx*)self;
        double** ptr2 = (double**)((nint)ptr + 4);
        double* source = juc(value);
        double* target = jud(*(double**)ptr2);
        jue(tpc(self), target, source);
        jtd(self, *(double**)ptr2, *(double**)ptr2);
        double* ptr3 = *(double**)ptr2;
        *(double**)ptr2 = *(double**)ptr2 + 1;
        return ptr3;
    }

    internal static unsafe void tpa([In][Out] std.hr* self, [In] double* _Val)
    {
        // Forwards the value unchanged to jsx.
        jsx(self, _Val);
    }
}
