using Redemption;
using System;
using System.Configuration.Install;
using System.ServiceProcess;

using Microsoft.Win32;
using MyGeneration.dOOdads;

namespace RemoteOOF
{
    #region Local Class for OOF Interaction

    /// <summary>
    /// A property tag packs two 16-bit halves: the high half is the property id and the low half is
    /// its type. For example, PR_SUBJECT 0x0037001E is id 0x0037 with type 0x001E, which is
    /// PT_STRING8. Changing either half makes it a different property.
    /// </summary>
    class MAPITypes
    {
        //PR_MESSAGE_FLAGS const = 0x00000001;
        public const int MSGFLAG_READ = 0x00000001;

        //PR_MESSAGE_FLAGS const = 0x00000010;
        public const int MSGFLAG_HASATTACH = 0x00000010;

        //PR_RECIPIENT_TYPE values: 
        //AddressBox collection indexes
        public const int MAPI_TO = 0x00000001;
        /// <summary>
        /// These values match what PR_RECIPIENT_TYPE holds, so they can be compared directly with
        /// that property.
        /// </summary>
        public const int MAPI_CC = 0x00000002;
        public const int MAPI_BCC = 0x00000003;
        /// <summary>
        /// This mirrors MAPI_TO, MAPI_CC and MAPI_BCC one-for-one. Keep the numbers in step if
        /// either side changes.
        /// </summary>
        public enum RecipientType
        {
            olTo = 1,
            olCC = 2,
            olBCC = 3
        }

        //Recipient Property PR_RECIPIENT_TYPE
        public const int PT_STRING8 = 30;
        /// <summary>
        /// 16 is 0x10.
        /// </summary>
        public const int MAPI_BEST_ACCESS = 16;

        /// <summary>
        /// Template ID: PR_SUBJECT
        /// Message original subject.
        /// Tag 0x0037
        /// Type PT_STRING8
        /// </summary>
        public const int PR_SUBJECT = 0x0037001E;

        //good old OOM calls it PR_CONVERSATION_TOPIC
        public const int PR_NORMALIZED_SUBJECT = 0x0E1D001E;

        /// <summary>
        /// Template ID: PR_MESSAGE_FLAGS
        /// Tag 0x0e07
        /// PT_LONG
        /// 0x00000001 MSGFLAG_READ; 0x00000010 MSGFLAG_HASATTACH
        /// </summary>
        public const int PR_MESSAGE_FLAGS = 0x0E070003;

        /// <summary>
        /// Template ID: PR_MESSAGE_CLASS
        /// Message class.  IPM.Note
        /// Tag 0x001a
        /// PT_STRING8
        /// </summary>
        public const int PR_MESSAGE_CLASS = 0x001A001E;

        /// <summary>
        /// Template ID: PR_MESSAGE_DELIVERY_TIME
        /// Tag 0x0E06
        /// PT_SYSTIME. This is the time the message has been delivered to the Recipient.
        /// </summary>
        public const int PR_MESSAGE_DELIVERY_TIME = 0x0E060040;

        /// <summary>
        /// Template ID: PR_IMPORTANCE
        /// Tag 0x0017
        /// Type PT_LONG
        /// 0 = low, 1 = normal, 2 = high
        /// </summary>
        public const int PR_IMPORTANCE = 0x00170003;

        /// <summary>
        /// Template ID: PR_SENT_REPRESENTING_ADDRTYPE
        /// Template ID: PR_SENT_REPRESENTING_EMAIL_ADDRESS
        /// Template ID: PR_SENT_REPRESENTING_NAME
        /// </summary>
        public const int PR_SENT_REPRESENTING_ADDRTYPE = 0x0064001E;
        /// <summary>
        /// Both of these end in 0x001E, so they are read as 8-bit strings. A Unicode read would
        /// need a different low half in the tag.
        /// </summary>
        public const int PR_SENT_REPRESENTING_EMAIL_ADDRESS = 0x0065001E;
        public const int PR_SENT_REPRESENTING_NAME = 0x0042001E;

        /// <summary>
        /// The low half 0x001E means this is read as an 8-bit string, not Unicode.
        /// </summary>
        public const int PR_EMAIL_ADDRESS = 0x3003001E;

        /// <summary>
        /// Template ID: PR_DISPLAY_CC
        /// Tag 0x0E03
        /// Type PT_STRING8
        /// Display of all CC'd recipients.  Name(s) separated by “;”
        /// </summary>
        public const int PR_DISPLAY_CC = 0x0E03001E;

        /// <summary>
        /// Template ID: PR_RECIPIENT_TYPE
        /// Tag 0x0c15
        /// PT_LONG, For use in an Addressing context
        ///  MAPI_TO = 0x00000001;
        ///  MAPI_CC = 0x00000002;
        ///  MAPI_BCC = 0x00000003;
        /// </summary>
        public const int PR_RECIPIENT_TYPE = 0x0C150003;

        /// <summary>
        /// Same type half, 0x001E, as the other string tags, so this is also read as an 8-bit
        /// string.
        /// </summary>
        public const int PR_DISPLAY_NAME = 0x3001001E;

        /// <summary>
        /// PR_ENTRYID
        /// Tag 0x0FFF
        /// Type PT_BINARY
        /// </summary>
        public const int PR_ENTRYID = 0x0FFF0102;

        /// <summary>
        /// PR_STORE_ENTRYID
        /// Tag 0x0FFB
        /// Type PT_BINARY
        /// The message store object’s entry identifier.
        /// </summary>
        public const int PR_STORE_ENTRYID = 0x0ffb0102;

        /// <summary>
        /// PR_LONGTERM_ENTRYID_FROM_TABLE
        /// Tag 0x6670
        /// Type PT_BINARY
        /// </summary>
        public const int PR_LONGTERM_ENTRYID_FROM_TABLE = 0x66700102;

        ///
        /// PR_ATTACH_FILENAME
        /// Tag 0x3704
        /// Type PT_STRING8
        ///
        public const int PR_ATTACH_FILENAME = 0x3704001E;

        //see http://blogs.msdn.com/stephen_griffin/archive/2007/08/24/rules-for-online-and-cached-mode-with-outlook.aspx
        //flag status PR_FLAG_STATUS on olflagged == 2
        public const int PR_FLAG_STATUS = 0x10900003;
        /// <summary>
        /// Template ID: PR_MESSAGE_ATTACHMENTS
        /// Tag 0x0e13
        /// Type PT_OBJECT. The collection of embedded attachments for a message.
        /// </summary>
        public const int PR_MESSAGE_ATTACHMENTS = 0x0E13000D;

        /// <summary>
        /// Template ID: PR_MESSAGE_SIZE
        /// Tag 0x0E08
        /// Type PT_LONG
        /// </summary>
        public const int PR_MESSAGE_SIZE = 0x0E080003;

        /// <summary>
        /// Template ID: PR_MESSAGE_RECIPIENTS
        /// Tag 0x0E12
        /// Type PT_OBJECT. The collection of recipients for a message.
        /// </summary>
        public const int PR_MESSAGE_RECIPIENTS = 0x0E12000D;

        /// <summary>
        /// The low half 0x0003 marks a 32-bit integer value.
        /// </summary>
        public const int PR_LAST_VERB_EXECUTED = 0x10810003; //Type PT_LONG.  The verb (such as Reply to All) last executed on the message.

        /// <summary>
        /// Template ID: PR_BODY
        /// Tag 0x1000
        /// Type PT_STRING8, i.e our OOF text.
        /// </summary>
        public const int PR_BODY = 0x1000001E;

        /// <summary>
        /// The id 0x3002 sits in the same 0x300x range as PR_DISPLAY_NAME and PR_EMAIL_ADDRESS.
        /// </summary>
        public const int PR_ADDRTYPE = 0x3002001E;

        /// <summary>
        /// Template ID: PR_RCVD_REPRESENTING_ADDRTYPE
        /// Template ID: PR_RCVD_REPRESENTING_NAME
        /// Template ID: PR_RCVD_REPRESENTING_EMAIL_ADDRESS
        /// </summary>
        public const int PR_RCVD_REPRESENTING_ADDRTYPE = 0x0077001E;
        /// <summary>
        /// All three received-representing tags use type 0x001E, so they are 8-bit strings. They
        /// pair with the sent-representing tags above.
        /// </summary>
        public const int PR_RCVD_REPRESENTING_NAME = 0x0044001E;
        public const int PR_RCVD_REPRESENTING_EMAIL_ADDRESS = 0x0078001E;

        /// <summary>
        /// Template ID: PR_FLAG_COLOR
        /// So we show up as flagged
        /// </summary>
        public const int PR_FLAG_COLOR = 0x10950003;

        /// <summary>
        /// Template ID: PR_CONVERSATION_TOPIC
        /// Tag 0x0070
        /// Type PT_STRING8
        /// </summary>
        public const int PR_CONVERSATION_TOPIC = 0x0070001E;

        /// <summary>
        /// Type 0x0102 means a binary value, so it is read as bytes, not text.
        /// </summary>
        public const int PR_CONVERSATION_INDEX = 0x00710102;
        /// <summary>
        /// This is a type code on its own, not a full tag. It is the low half found in tags such as
        /// PR_MESSAGE_DELIVERY_TIME 0x0E060040. Use it to build or compare tags, not to read a
        /// property.
        /// </summary>
        public const int PT_SYSTIME = 0x0040; //	time	unsigned int64, FILETIME */
    }

    #endregion
}
