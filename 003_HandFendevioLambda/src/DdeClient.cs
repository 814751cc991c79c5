/*
 * Wraps the Windows DDEML client calls so that command strings can be sent to a DDE server. Calls
 * must run in the order Initialize, Connect, any number of Execute, Disconnect, Uninitialize.
 * _initialized and _connected are checked at every step after Initialize, and a call out of order
 * throws. Ddeml declares the native functions and the protocol constants these methods pass, and
 * the callback given to DdeInitialize answers every transaction with zero. Dispose does nothing,
 * so the native instance is released only through Uninitialize.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Hand.Fendevio.Lambda
{
    public class DdeClient : IDisposable
    {
        public DdeClient()
        {
        }
        public void Dispose()
        {
        }

        /// <summary>
        /// afCmd goes unchanged to DdeInitialize as its command and filter flags, for example
        /// Ddeml.APPCMD_CLIENTONLY. Success is judged by the instance id written back, not by the
        /// function's return code: an id of 0 throws and leaves the object uninitialized.
        /// </summary>
        public void Initialize(int afCmd)
        {
            int instanceIdRet = 0;
            // The callback delegate is held in a field so it stays alive after Initialize returns,
            // while native DDEML still holds the pointer.
            _dde_call_back_delegate = new Ddeml.DdeCallback(_dde_call_back);
            Ddeml.DdeCallback dde_call_back = _dde_call_back_delegate;
            Ddeml.DdeInitialize(ref instanceIdRet, dde_call_back, afCmd, 0);
            if (0 == instanceIdRet)
            {
                throw new Exception(string.Format("DDE初期化エラー"));
            }

            _instance_id = instanceIdRet;
            _initialized = true;
        }

        public void Connect(string service, string topic)
        {
            if ((false == _initialized) || (_connected))
            {
                throw new Exception(string.Format("DDE接続エラー(1)"));
            }

            int instanceId = _instance_id;

            // Both string handles use CP_WINANSI and are freed as soon as DdeConnect returns,
            // whether or not a conversation was established.
            IntPtr service_handle = Ddeml.DdeCreateStringHandle(instanceId, service, Ddeml.CP_WINANSI);
            IntPtr topic_handle = Ddeml.DdeCreateStringHandle(instanceId, topic, Ddeml.CP_WINANSI);

            IntPtr conversation_handle = Ddeml.DdeConnect(instanceId, service_handle, topic_handle, IntPtr.Zero);

            Ddeml.DdeFreeStringHandle(instanceId, topic_handle);
            Ddeml.DdeFreeStringHandle(instanceId, service_handle);

            if (IntPtr.Zero == conversation_handle)
            {
                int lastError = Ddeml.DdeGetLastError(_instance_id);
                // Only this error (0x400a, shown as "error=0x400a") also tears down the DDEML
                // instance, so a later Connect throws the (1) error until Initialize runs again.
                // Any other error leaves the instance initialized.
                if (lastError == Ddeml.DMLERR_NO_CONV_ESTABLISHED)
                {
                    this.Uninitialize();
                    throw new Exception(string.Format("DDE接続エラー(3) error=0x{0:x}" + Environment.NewLine + "Adobe Reader等でダイアログが表示されているため処理できません", lastError));
                }
                else
                {
                    throw new Exception(string.Format("DDE接続エラー(2) error=0x{0:x}", lastError));
                }
            }

            _conversation_handle = conversation_handle;
            _connected = true;
        }

        public void Execute(string command)
        {
            // Uses a default timeout of 10000 milliseconds.
            Execute(command, 10000);
        }

        public void Execute(string command, int timeout)
        {
            if ((!_initialized) || (!_connected))
            {
                throw new Exception(string.Format("DDE実行エラー(1)"));
            }

            // The limit counts characters before encoding, against MAX_STRING_SIZE = 0xFF, so a
            // command of 256 or more characters is rejected before any native call.
            if (command.Length > Ddeml.MAX_STRING_SIZE)
            {
                throw new Exception(string.Format("DDE実行エラー(2) Length={0}", command.Length));
            }

            if (timeout <= 0)
            {
                throw new Exception(string.Format("DDE実行エラー(3) timeout={0}", timeout));
            }

            // The command is encoded with code page 932 and null-terminated here, because CF_TEXT
            // data is passed as a raw byte buffer.
            byte[] bytes = Encoding.GetEncoding(932).GetBytes(command + '\0');

            int resultToPsc = 0;
            // XTYP_EXECUTE sends the bytes as a command with no item handle; the result code
            // written to resultToPsc is not inspected afterwards.
            IntPtr result = Ddeml.DdeClientTransaction(
                bytes,
                bytes.Length + 1,
                _conversation_handle,
                IntPtr.Zero,
                Ddeml.CF_TEXT,
                Ddeml.XTYP_EXECUTE,
                timeout,
                ref resultToPsc
            );
            if (IntPtr.Zero == result)
            {
                int lastError = Ddeml.DdeGetLastError(_instance_id);
                // A zero result throws only for errors outside these three: not processed,
                // reentrancy and no conversation end the method normally, as if the command had
                // been sent.
                if ((lastError != Ddeml.DMLERR_NOTPROCESSED) &&
                    (lastError != Ddeml.DMLERR_REENTRANCY) &&
                    (lastError != Ddeml.DMLERR_NO_CONV_ESTABLISHED))
                {
                    throw new Exception(string.Format("DDE実行エラー(4) error=0x{0:x}", lastError));
                }
            }
        }

        public void Disconnect()
        {
            if ((!_initialized) || (false == _connected))
            {
                throw new Exception(string.Format("DDE終了エラー(1)"));
            }

            // The DdeDisconnect result is ignored and _connected is cleared either way, so Connect
            // can be called again on the same instance.
            Ddeml.DdeDisconnect(_conversation_handle);
            _connected = false;
        }

        public void Uninitialize()
        {
            if (!_initialized)
            {
                throw new Exception(string.Format("DDE終了エラー(2)"));
            }

            // Disconnect must come first: _connected is not cleared here, and Connect refuses
            // while it is true, even after a new Initialize.
            Ddeml.DdeUninitialize(_instance_id);
            _initialized = false;
        }

        #region privateメンバー

        private bool _initialized = false; // DDE 環境の初期化済みフラグ
        private bool _connected = false; // DDE サーバに接続済みフラグ
        private int _instance_id = 0; // このライブラリ内部での DDE サーバの ID
        private IntPtr _conversation_handle = IntPtr.Zero; // DDE サーバへの接続を指すポインタ
        private Ddeml.DdeCallback _dde_call_back_delegate = null; // DDEML に渡したコールバック
        /// <summary>
        /// Returns IntPtr.Zero for every transaction type and reads none of its arguments.
        /// </summary>
        private IntPtr _dde_call_back(int uType, int uFmt, IntPtr hConv, IntPtr hsz1, IntPtr hsz2, IntPtr hData, IntPtr dwData1, IntPtr dwData2)
        {
            return IntPtr.Zero;
        }

        #endregion
    }

    /// <summary>
    /// Mirrors the DDEML definitions in user32: constant values and signatures follow the Win32
    /// declarations, with handles as IntPtr and 32-bit flags and ids as int.
    /// </summary>
    public class Ddeml
    {
        public delegate IntPtr DdeCallback(int uType, int uFmt, IntPtr hConv, IntPtr hsz1, IntPtr hsz2, IntPtr hData, IntPtr dwData1, IntPtr dwData2);

        #region 定数

        /// <summary>
        /// DdeClient.Execute uses this as the upper bound on command length in characters; 0xFF is
        /// 255.
        /// </summary>
        public const int MAX_STRING_SIZE = 0xFF;

        // アプリケーション登録時の登録可能なコマンド
        public const int APPCMD_CLIENTONLY = 0x00000010;
        /// <summary>
        /// APPCMD_ and APPCLASS_ values are OR-ed together into the afCmd argument of Initialize;
        /// the two _MASK constants pick each group back out.
        /// </summary>
        public const int APPCMD_FILTERINITS = 0x00000020;
        public const int APPCMD_MASK = 0x00000ff0;

        // アプリケーション登録時の行うトランザクションの種類の指定値
        public const int APPCLASS_STANDARD = 0x00000000;
        public const int APPCLASS_MONITOR = 0x00000001;
        public const int APPCLASS_MASK = 0x0000000f;

        // クリップボードの型
        public const int CF_TEXT = 0x0001;

        // 文字列の文字コード体系の指定
        public const int CP_WINANSI = 1004;
        public const int CP_WINUNICODE = 1200;

        // DDE メッセージデータ
        public const int DDE_FACK = 0x8000;
        public const int DDE_FBUSY = 0x4000;
        /// <summary>
        /// DDE_FBUSY and DDE_FDEFERUPD share 0x4000, and DDE_FACK and DDE_FACKREQ share 0x8000;
        /// which meaning applies depends on the DDE message the flags arrive with.
        /// </summary>
        public const int DDE_FDEFERUPD = 0x4000;
        public const int DDE_FACKREQ = 0x8000;
        public const int DDE_FRELEASE = 0x2000;
        public const int DDE_FREQUESTED = 0x1000;
        public const int DDE_FAPPSTATUS = 0x00ff;
        public const int DDE_FNOTPROCESSED = 0x0000;

        // DDE エラー
        public const int DMLERR_NO_ERROR = 0x0000;
        /// <summary>
        /// Every DDEML error code lies between DMLERR_FIRST and DMLERR_LAST, 0x4000 to 0x4011;
        /// DdeGetLastError returns DMLERR_NO_ERROR, 0, when there is none.
        /// </summary>
        public const int DMLERR_FIRST = 0x4000;
        public const int DMLERR_ADVACKTIMEOUT = 0x4000;
        public const int DMLERR_BUSY = 0x4001;
        public const int DMLERR_DATAACKTIMEOUT = 0x4002;
        public const int DMLERR_DLL_NOT_INITIALIZED = 0x4003;
        public const int DMLERR_DLL_USAGE = 0x4004;
        public const int DMLERR_EXECACKTIMEOUT = 0x4005;
        public const int DMLERR_INVALIDPARAMETER = 0x4006;
        public const int DMLERR_LOW_MEMORY = 0x4007;
        public const int DMLERR_MEMORY_ERROR = 0x4008;
        public const int DMLERR_NOTPROCESSED = 0x4009;
        public const int DMLERR_NO_CONV_ESTABLISHED = 0x400a;
        public const int DMLERR_POKEACKTIMEOUT = 0x400b;
        public const int DMLERR_POSTMSG_FAILED = 0x400c;
        public const int DMLERR_REENTRANCY = 0x400d;
        public const int DMLERR_SERVER_DIED = 0x400e;
        public const int DMLERR_SYS_ERROR = 0x400f;
        public const int DMLERR_UNADVACKTIMEOUT = 0x4010;
        public const int DMLERR_UNFOUND_QUEUE_ID = 0x4011;
        public const int DMLERR_LAST = 0x4011;

        // DDE 送信時のトランザクションタイプ
        public const int XTYPF_NOBLOCK = 0x0002;
        public const int XTYPF_NODATA = 0x0004;
        public const int XTYPF_ACKREQ = 0x0008;
        public const int XCLASS_MASK = 0xfc00;
        public const int XCLASS_BOOL = 0x1000;
        public const int XCLASS_DATA = 0x2000;
        public const int XCLASS_FLAGS = 0x4000;
        public const int XCLASS_NOTIFICATION = 0x8000;

        // DDE コールバックのタイプ
        public const int XTYP_ERROR = (0x0000 | XCLASS_NOTIFICATION | XTYPF_NOBLOCK);
        /// <summary>
        /// Each transaction type ORs a type code in bits 4 to 7 with class and flag bits:
        /// XTYP_EXECUTE = 0x0050 | 0x4000 = 0x4050, and XTYP_CONNECT = 0x0060 | 0x1000 | 0x0002 =
        /// 0x1062.
        /// </summary>
        public const int XTYP_ADVDATA = (0x0010 | XCLASS_FLAGS);
        public const int XTYP_ADVREQ = (0x0020 | XCLASS_DATA | XTYPF_NOBLOCK);
        public const int XTYP_ADVSTART = (0x0030 | XCLASS_BOOL);
        public const int XTYP_ADVSTOP = (0x0040 | XCLASS_NOTIFICATION);
        public const int XTYP_EXECUTE = (0x0050 | XCLASS_FLAGS);
        public const int XTYP_CONNECT = (0x0060 | XCLASS_BOOL | XTYPF_NOBLOCK);
        public const int XTYP_CONNECT_CONFIRM = (0x0070 | XCLASS_NOTIFICATION | XTYPF_NOBLOCK);
        public const int XTYP_XACT_COMPLETE = (0x0080 | XCLASS_NOTIFICATION);
        public const int XTYP_POKE = (0x0090 | XCLASS_FLAGS);
        public const int XTYP_REGISTER = (0x00A0 | XCLASS_NOTIFICATION | XTYPF_NOBLOCK);
        public const int XTYP_REQUEST = (0x00B0 | XCLASS_DATA);
        public const int XTYP_DISCONNECT = (0x00C0 | XCLASS_NOTIFICATION | XTYPF_NOBLOCK);
        public const int XTYP_UNREGISTER = (0x00D0 | XCLASS_NOTIFICATION | XTYPF_NOBLOCK);
        public const int XTYP_WILDCONNECT = (0x00E0 | XCLASS_DATA | XTYPF_NOBLOCK);
        public const int XTYP_MONITOR = (0x00F0 | XCLASS_NOTIFICATION | XTYPF_NOBLOCK);
        /// <summary>
        /// (type &amp; XTYP_MASK) &gt;&gt; XTYP_SHIFT gives the type index: 0x4050 &amp; 0x00F0 =
        /// 0x50, which shifted right by 4 gives 5.
        /// </summary>
        public const int XTYP_MASK = 0x00F0;
        public const int XTYP_SHIFT = 4;

        #endregion

        #region Win32 関数ラッパー

        /// <summary>
        /// Overload for data already in unmanaged memory, or none at all when IntPtr.Zero is
        /// passed.
        /// </summary>
        [DllImport("USER32", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeClientTransaction(
            IntPtr pData,
            int cbData,
            IntPtr hConv,
            IntPtr hszItem,
            int wFmt,
            int wType,
            int dwTimeout,
            ref int pdwResult);

        /// <summary>
        /// Overload used by Execute; the byte array is marshalled as a pointer to its contents for
        /// the duration of the call.
        /// </summary>
        [DllImport("USER32", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeClientTransaction(
            byte[] pData,
            int cbData,
            IntPtr hConv,
            IntPtr hszItem,
            int wFmt,
            int wType,
            int dwTimeout,
            ref int pdwResult);

        [DllImport("USER32", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeConnect(
            int idInst,
            IntPtr hszService,
            IntPtr hszTopic,
            IntPtr pCC
            );

        /// <summary>
        /// CharSet.Ansi marshals psz as an ANSI string, which matches the CP_WINANSI code page that
        /// Connect passes.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeCreateStringHandle(
            int idInst,
            string psz,
            int iCodePage);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern bool DdeDisconnect(IntPtr hConv);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern bool DdeFreeStringHandle(
            int idInst,
            IntPtr hsz
            );

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern int DdeGetLastError(int idInst);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern int DdeInitialize(
            ref int pidInst,
            DdeCallback pfnCallback,
            int afCmd,
            int ulRes);

        [DllImport("USER32", CharSet = CharSet.Ansi)]
        public static extern bool DdeUninitialize(int idInst);

        #endregion
    }
}
