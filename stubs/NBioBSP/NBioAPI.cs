// STAND-IN for the NITGEN NBioBSP fingerprint reader SDK (a device these machines lack).
// Only the members that frmCapturaVistoriador and UI Util call. One reader is present; the
// "finger on the sensor" is the text FIR held in the file named by the NBIOBSP_FINGER
// environment variable (no variable, or no file, means no finger). IndexSearch identifies a
// print by comparing its text with the FIRs added and returns the key given to AddFIR.
using System;
using System.Collections.Generic;
using System.IO;

namespace NITGEN.SDK.NBioBSP
{
    public class NBioAPI
    {
        private bool aberto;

        /// <summary>
        /// Always reports exactly one reader with the AUTO id, even with no hardware attached,
        /// whereas the SDK lists the readers actually connected, which may be none.
        /// </summary>
        public uint EnumerateDevice(out uint dwCount, out short[] sIndex, out Type.DEVICE_INFO_EX[] deviceInfoEx)
        {
            dwCount = 1;
            sIndex = new short[] { Type.DEVICE_ID.AUTO };
            deviceInfoEx = new Type.DEVICE_INFO_EX[] { new Type.DEVICE_INFO_EX { NameID = Type.DEVICE_ID.AUTO, Name = "Leitor" } };
            return Error.NONE;
        }

        /// <summary>
        /// Ignores deviceID and always succeeds, whereas the SDK returns an error when no reader
        /// can be opened.
        /// </summary>
        public uint OpenDevice(short deviceID)
        {
            aberto = true;
            return Error.NONE;
        }

        public uint CloseDevice(short deviceID)
        {
            aberto = false;
            return Error.NONE;
        }

        private static string Dedo()
        {
            string arquivo = Environment.GetEnvironmentVariable("NBIOBSP_FINGER");
            return string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo) ? "" : File.ReadAllText(arquivo).Trim();
        }

        public uint CheckFinger(out bool bFingerExist)
        {
            bFingerExist = aberto && Dedo() != "";
            return aberto ? Error.NONE : Error.DEVICE_NOT_OPENED;
        }

        /// <summary>
        /// Ignores timeout and winOption and returns at once, whereas the SDK shows its capture
        /// window for non-invisible styles and waits up to timeout for a finger.
        /// </summary>
        public uint Capture(out Type.HFIR hCapturedFIR, int timeout, Type.WINDOW_OPTION winOption)
        {
            hCapturedFIR = null;
            if (!aberto)
                return Error.DEVICE_NOT_OPENED;
            string dedo = Dedo();
            if (dedo == "")
                return Error.CAPTURE_TIMEOUT;
            hCapturedFIR = new Type.HFIR { Texto = dedo };
            return Error.NONE;
        }

        /// <summary>
        /// Ignores bIsWide, so IsWideChar always stays false.
        /// </summary>
        public uint GetTextFIRFromHandle(Type.HFIR hFIR, out Type.FIR_TEXTENCODE textFIR, bool bIsWide)
        {
            textFIR = new Type.FIR_TEXTENCODE { TextFIR = hFIR == null ? null : hFIR.Texto };
            return hFIR == null ? Error.INVALID_HANDLE : Error.NONE;
        }

        public class Type
        {
            public class HFIR
            {
                internal string Texto;
            }

            public class FIR_TEXTENCODE
            {
                public bool IsWideChar;
                public string TextFIR;
            }

            public struct DEVICE_INFO_EX
            {
                public short NameID;
                public string Name;
            }

            public class WINDOW_OPTION_2
            {
                public byte[] FPForeColor = new byte[4];
                public byte[] FPBackColor = new byte[4];
            }

            public class WINDOW_OPTION
            {
                public uint WindowStyle;
                public IntPtr FingerWnd;
                public WINDOW_OPTION_2 Option2;
            }

            public enum WINDOW_STYLE : uint
            {
                POPUP = 0,
                INVISIBLE = 1,
                CONTINUOUS = 2
            }

            public enum FIR_SECURITY_LEVEL : uint
            {
                LOWEST = 1,
                LOW = 3,
                NORMAL = 5,
                HIGH = 7,
                HIGHEST = 9
            }

            public static class DEVICE_ID
            {
                public const short NONE = 0;
                public const short AUTO = 0xff;
            }
        }

        public class IndexSearch
        {
            private readonly NBioAPI api;
            private List<KeyValuePair<uint, string>> digitais;

            public IndexSearch(NBioAPI nbioAPI)
            {
                api = nbioAPI;
            }

            public uint InitEngine()
            {
                digitais = new List<KeyValuePair<uint, string>>();
                return Error.NONE;
            }

            public uint AddFIR(Type.FIR_TEXTENCODE textFIR, uint userID, out FP_INFO[] fpInfo)
            {
                fpInfo = null;
                if (digitais == null)
                    return Error.INDEXSEARCH_INIT_FAIL;
                if (textFIR == null || string.IsNullOrEmpty(textFIR.TextFIR))
                    return Error.INVALID_FIR;
                digitais.Add(new KeyValuePair<uint, string>(userID, textFIR.TextFIR.Trim()));
                fpInfo = new FP_INFO[] { new FP_INFO { ID = userID, FingerID = 0, SampleNumber = 0 } };
                return Error.NONE;
            }

            /// <summary>
            /// Ignores securityLevel and matches only on exact text after trimming, whereas the SDK
            /// scores template similarity against that level. In this stub two captures match only
            /// when their FIR text is identical.
            /// </summary>
            public uint IdentifyData(Type.FIR_TEXTENCODE textFIR, Type.FIR_SECURITY_LEVEL securityLevel, out FP_INFO fpInfo, CALLBACK_INFO_0 callbackInfo)
            {
                fpInfo = new FP_INFO();
                if (digitais == null)
                    return Error.INDEXSEARCH_INIT_FAIL;
                if (textFIR == null || string.IsNullOrEmpty(textFIR.TextFIR))
                    return Error.INVALID_FIR;
                foreach (var digital in digitais)
                {
                    if (callbackInfo != null && callbackInfo.CallBackFunction != null)
                    {
                        var param = new CALLBACK_PARAM_0 { TotalCount = (uint)digitais.Count };
                        if (callbackInfo.CallBackFunction(ref param, callbackInfo.UserCallBackParam) != Error.NONE)
                            return Error.INDEXSEARCH_STOPPED;
                    }
                    if (digital.Value == textFIR.TextFIR.Trim())
                    {
                        fpInfo.ID = digital.Key;
                        return Error.NONE;
                    }
                }
                return Error.INDEXSEARCH_IDENTIFY_FAIL;
            }

            public struct FP_INFO
            {
                public uint ID;
                public byte FingerID;
                public byte SampleNumber;
            }

            public struct CALLBACK_PARAM_0
            {
                public uint TotalCount;
            }

            public delegate uint INDEXSEARCH_CALLBACK(ref CALLBACK_PARAM_0 cbParam0, IntPtr userParam);

            public class CALLBACK_INFO_0
            {
                public uint CallBackType;
                public INDEXSEARCH_CALLBACK CallBackFunction;
                public IntPtr UserCallBackParam;
            }
        }

        public static class Error
        {
            public const uint NONE = 0;
            public const uint INVALID_HANDLE = 1;
            public const uint INVALID_FIR = 0x10a;
            public const uint DEVICE_NOT_OPENED = 0x204;
            public const uint CAPTURE_TIMEOUT = 0x206;
            public const uint INDEXSEARCH_INIT_FAIL = 0x601;
            public const uint INDEXSEARCH_IDENTIFY_FAIL = 0x605;
            public const uint INDEXSEARCH_STOPPED = 0x606;

            public static string GetErrorDescription(uint errCode)
            {
                switch (errCode)
                {
                    case NONE: return "Sem erro";
                    case INVALID_HANDLE: return "Handle inválido";
                    case INVALID_FIR: return "FIR inválido";
                    case DEVICE_NOT_OPENED: return "Dispositivo não aberto";
                    case CAPTURE_TIMEOUT: return "Tempo de captura esgotado";
                    case INDEXSEARCH_INIT_FAIL: return "Motor de busca não iniciado";
                    case INDEXSEARCH_IDENTIFY_FAIL: return "Digital não identificada";
                    case INDEXSEARCH_STOPPED: return "Busca interrompida";
                    default: return "Erro desconhecido";
                }
            }
        }
    }
}
