/*
 * Writes diagnostic messages at three levels (info, warning and error) to the Unity console and to
 * NativeLogRelay. The level fixes the pair of calls: Debug.Log goes with RelayLog06,
 * Debug.LogWarning with RelayWarning34, and Debug.LogError with RelayErrorTraced05. Plain-text
 * methods pass the message through as is, and payload methods send JsonConvert output.
 * Label-and-payload methods join the label, a separator taken from HttpSupport.EventKeys, and the
 * JSON. Long-text methods hand the message to LogInChunks, which splits it into pieces of at most
 * 1000 characters. Every public method reads IsLoggingEnabled, and every line written uses the two
 * cached strings below.
 */
using Newtonsoft.Json;

namespace HttpRequests
{
    /// <summary>
    /// Static logging facade. Every public method follows one pattern. It returns at once when
    /// IsLoggingEnabled is false, and does nothing unless SDKConfig.IsPrintLog is also true. It
    /// then forces the Unity logger on and writes one console line starting with ConsolePrefix.
    /// Last, it sends the matching text without that prefix to NativeLogRelay under RelayTag. The
    /// console write always comes before the relay call, so an exception while building or writing
    /// the console line means the relay never gets that message.
    /// </summary>
    public class Logs
    {
        /// <summary>
        /// Every public method checks this before SDKConfig.IsPrintLog is read, so false silences
        /// this class whatever SDKConfig says. It is a plain mutable public field, so a change
        /// takes effect on the next call; a call already past the check finishes normally.
        /// </summary>
        public static bool IsLoggingEnabled = true;
        /// <summary>
        /// Computed once, when the type is initialised, so later changes in what
        /// HttpSupport.EventKeys.LogPrefix returns are not seen. It is prepended only to console
        /// lines, and relay text never carries it. If this initialiser throws, every later use of
        /// Logs fails with TypeInitializationException.
        /// </summary>
        private static readonly string ConsolePrefix = HttpSupport.EventKeys.LogPrefix();
        /// <summary>
        /// Also read once at type initialisation. It is passed as the first argument of every relay
        /// call, while console lines carry no tag.
        /// </summary>
        private static readonly string RelayTag = HttpSupport.EventKeys.LogTag();
        
        /// <summary>
        /// Warning with a label and a JSON payload. The console line uses ConsoleSeparatorA and the
        /// relay text uses RelaySeparatorA, so the two outputs may differ between label and JSON.
        /// WarnObjectPayloadE, G and N share this shape, each with its own separator pair.
        /// </summary>
        public static void WarnObjectPayloadA(object label, object payload)
        {
            // Leaving here skips even the SDKConfig read, so neither output is produced and
            // EnsureUnityLoggerEnabled does not run.
            if (!IsLoggingEnabled)
            {
                return;
            }

            // Second gate: with IsLoggingEnabled true but IsPrintLog false, the call returns
            // without writing anything and without touching the Unity logger.
            if (SDKConfig.IsPrintLog)
            {
                // This must come before the Debug call. While Debug.unityLogger.logEnabled is
                // false, Unity drops Debug output, so without this step the console line would be
                // lost while the relay call still ran.
                EnsureUnityLoggerEnabled();
                // String concatenation turns a null label into an empty string and otherwise calls
                // its ToString. JsonConvert.SerializeObject turns a null payload into the text
                // null. Example: label "Req" with payload new { id = 7 } gives ConsolePrefix, then
                // Req, then the separator, then {"id":7}.
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.ConsoleSeparatorA() + JsonConvert.SerializeObject(payload));

                // The payload is serialized a second time here rather than reused, so the
                // serialization cost is paid twice per call. The relay text starts directly with
                // the label, without ConsolePrefix.
                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorA() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, joined by PayloadSeparator in both outputs, so console
        /// and relay text differ only by ConsolePrefix. WarnObjectPayloadC, D, F and H build
        /// exactly the same strings.
        /// </summary>
        public static void WarnObjectPayloadB(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level label and payload, using Debug.Log plus RelayLog06, both joined by
        /// PayloadSeparator. LogObjectPayloadB, C and D are identical to this one.
        /// </summary>
        public static void LogObjectPayloadA(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload alone: the relay receives the bare JSON, and the console line is
        /// ConsolePrefix followed by it. A payload Json.NET cannot serialize throws from the first
        /// SerializeObject, before either output is written. LogPayloadB through H match this
        /// method.
        /// </summary>
        public static void LogPayloadA(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long-text info logging. After the gates and EnsureUnityLoggerEnabled, LogInChunks writes
        /// the message as console and relay lines of at most 1000 characters each. An empty message
        /// writes nothing, and a null message throws inside LogInChunks. LogLongTextB through J are
        /// identical.
        /// </summary>
        public static void LogLongTextA(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                // There is no direct Debug or relay call here. LogInChunks writes both, always at
                // info level, so long text never reaches LogWarning or LogError.
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Error-level plain text: Debug.LogError receives the message after ConsolePrefix, and
        /// RelayErrorTraced05 receives it unchanged. A null message gives a console line of
        /// ConsolePrefix alone, while null itself is passed to the relay. ErrorTextB through K
        /// match this method.
        /// </summary>
        public static void ErrorTextA(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                // The relay gets the caller's string object itself, with no prefix or tag folded
                // in.
                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with label and payload, using PayloadSeparator on both sides; its output is
        /// identical to WarnObjectPayloadB.
        /// </summary>
        public static void WarnObjectPayloadC(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload. Only the console line gets ErrorHeaderA before the label,
        /// and it uses ConsoleSeparatorB where the relay uses RelaySeparatorB. ErrorObjectPayloadF,
        /// N and P build the same strings.
        /// </summary>
        public static void ErrorObjectPayloadA(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                // The header sits between ConsolePrefix and the label. The relay line below starts
                // at the label, so the two error texts differ by more than the prefix.
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderA() + label + HttpSupport.EventKeys.ConsoleSeparatorB() + JsonConvert.SerializeObject(payload));
                
                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorB() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; its output is the same as ErrorTextA.
        /// </summary>
        public static void ErrorTextB(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);


                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Info-level label and payload joined by PayloadSeparator; its output is the same as
        /// LogObjectPayloadA.
        /// </summary>
        public static void LogObjectPayloadB(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with a serialized payload only: the console gets ConsolePrefix plus the JSON,
        /// and the relay gets the JSON alone. WarnPayloadB through N are written the same way.
        /// </summary>
        public static void WarnPayloadA(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning-level plain text, passed to LogWarning behind ConsolePrefix and to
        /// RelayWarning34 unchanged. WarnTextB through G match it.
        /// </summary>
        public static void WarnTextA(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Splits text into consecutive pieces of at most 1000 UTF-16 characters and writes each at
        /// info level, console line first and then relay, so the two outputs interleave piece by
        /// piece. It checks neither IsLoggingEnabled nor SDKConfig and does not enable the Unity
        /// logger itself, so callers must do both first. Its only callers are the ten LogLongText
        /// methods.
        /// </summary>
        private static void LogInChunks(string text)
        {
            int chunkSize = 1000;
            int offset = 0;

            // An empty string skips the loop, so nothing is written to either output. A null
            // string throws NullReferenceException here, after the caller has already enabled the
            // Unity logger.
            while (offset < text.Length)
            {
                // This caps the last piece at what remains. Example: for 2500 characters, the
                // pieces start at 0, 1000 and 2000, with lengths 1000, 1000 and 500.
                int length = UnityEngine.Mathf.Min(chunkSize, text.Length - offset);
                string chunk = text.Substring(offset, length);

                // Each piece carries its own ConsolePrefix, so a message split into n pieces shows
                // n prefixes in the console.
                UnityEngine.Debug.Log(ConsolePrefix + chunk);

                // The relay gets the bare piece under RelayTag, always through RelayLog06.
                NativeLogRelay.RelayLog06(RelayTag, chunk);
                // Advancing by chunkSize rather than by length works because only the final piece
                // can be short. In the 2500 example, offset reaches 3000 after the last piece,
                // which is past Length and ends the loop.
                offset += chunkSize;
            }
        }

        /// <summary>
        /// Warning with a serialized payload only; its output is the same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadB(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload. The console line has ErrorHeaderB before the label and
        /// ConsoleSeparatorC after it, while the relay line has just the label, RelaySeparatorC and
        /// the JSON. ErrorObjectPayloadD and K build identical strings.
        /// </summary>
        public static void ErrorObjectPayloadB(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderB() + label + HttpSupport.EventKeys.ConsoleSeparatorC() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorC() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; its output is the same as ErrorTextA.
        /// </summary>
        public static void ErrorTextC(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);
                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadC(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level payload only: LogError gets ConsolePrefix plus the JSON, and
        /// RelayErrorTraced05 gets the JSON alone. ErrorPayloadB through F are identical.
        /// </summary>
        public static void ErrorPayloadA(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level payload only; its output is the same as ErrorPayloadA.
        /// </summary>
        public static void ErrorPayloadB(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning-level plain text; same as WarnTextA.
        /// </summary>
        public static void WarnTextB(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with label and payload joined by PayloadSeparator in both outputs, like
        /// WarnObjectPayloadB.
        /// </summary>
        public static void WarnObjectPayloadD(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level payload only; same as ErrorPayloadA.
        /// </summary>
        public static void ErrorPayloadC(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload. The console line has ErrorHeaderC before the label, but
        /// unlike the other header variants, both outputs use the shared PayloadSeparator.
        /// ErrorObjectPayloadH, M and Q are identical.
        /// </summary>
        public static void ErrorObjectPayloadC(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderC() + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the ConsoleSeparatorD and RelaySeparatorD pair;
        /// WarnObjectPayloadJ is identical.
        /// </summary>
        public static void WarnObjectPayloadE(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.ConsoleSeparatorD() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorD() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadD(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadE(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload joined by PayloadSeparator; same as WarnObjectPayloadB.
        /// </summary>
        public static void WarnObjectPayloadF(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the ConsoleSeparatorE and RelaySeparatorE pair.
        /// WarnObjectPayloadI, K, L and M are identical.
        /// </summary>
        public static void WarnObjectPayloadG(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label  + HttpSupport.EventKeys.ConsoleSeparatorE() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorE() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextD(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextE(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Long text in pieces through LogInChunks; same as LogLongTextA, including the throw on a
        /// null message.
        /// </summary>
        public static void LogLongTextB(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Warning-level plain text; same as WarnTextA.
        /// </summary>
        public static void WarnTextC(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Error-level payload only; same as ErrorPayloadA.
        /// </summary>
        public static void ErrorPayloadD(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadB(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderB and the C separator pair; same as
        /// ErrorObjectPayloadB.
        /// </summary>
        public static void ErrorObjectPayloadD(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderB() + label + HttpSupport.EventKeys.ConsoleSeparatorC() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorC() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextF(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);
                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Error with label and payload. The console gets ErrorHeaderD, the label,
        /// ConsoleSeparatorF and the JSON; the relay gets the label, RelaySeparatorF and the JSON,
        /// with no header. ErrorObjectPayloadJ, O and R match it.
        /// </summary>
        public static void ErrorObjectPayloadE(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderD() + label + HttpSupport.EventKeys.ConsoleSeparatorF() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorF() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextC(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderA and the B separator pair; same as
        /// ErrorObjectPayloadA.
        /// </summary>
        public static void ErrorObjectPayloadF(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderA() + label + HttpSupport.EventKeys.ConsoleSeparatorB() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorB() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextG(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning-level plain text; same as WarnTextA.
        /// </summary>
        public static void WarnTextD(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadF(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextD(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Error with label and payload. The console gets ErrorHeaderE, the label,
        /// ConsoleSeparatorG and the JSON; the relay gets the label, RelaySeparatorG and the JSON.
        /// ErrorObjectPayloadI and L are identical.
        /// </summary>
        public static void ErrorObjectPayloadG(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderE() + label + HttpSupport.EventKeys.ConsoleSeparatorG() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorG() + JsonConvert.SerializeObject(payload));
            }
        }


        /// <summary>
        /// Turns Unity's global logger back on if other code switched it off, and never switches it
        /// off again. After any call that passes both gates, Debug output from the rest of the
        /// process becomes visible too.
        /// </summary>
        private static void EnsureUnityLoggerEnabled()
        {
            if (!UnityEngine.Debug.unityLogger.logEnabled)
            {
                UnityEngine.Debug.unityLogger.logEnabled = true;
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderC and PayloadSeparator; same as
        /// ErrorObjectPayloadC.
        /// </summary>
        public static void ErrorObjectPayloadH(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderC() + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload joined by PayloadSeparator; same as WarnObjectPayloadB.
        /// </summary>
        public static void WarnObjectPayloadH(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadC(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadD(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextH(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning-level plain text; same as WarnTextA.
        /// </summary>
        public static void WarnTextE(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadG(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderE and the G separator pair; same as
        /// ErrorObjectPayloadG.
        /// </summary>
        public static void ErrorObjectPayloadI(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderE() + label + HttpSupport.EventKeys.ConsoleSeparatorG() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorG() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the E separator pair; same as WarnObjectPayloadG.
        /// </summary>
        public static void WarnObjectPayloadI(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label  + HttpSupport.EventKeys.ConsoleSeparatorE() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorE() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextI(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadH(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderD and the F separator pair; same as
        /// ErrorObjectPayloadE.
        /// </summary>
        public static void ErrorObjectPayloadJ(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderD() + label + HttpSupport.EventKeys.ConsoleSeparatorF() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorF() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadE(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the D separator pair; same as WarnObjectPayloadE.
        /// </summary>
        public static void WarnObjectPayloadJ(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.ConsoleSeparatorD() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorD() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextJ(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadI(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the E separator pair; same as WarnObjectPayloadG.
        /// </summary>
        public static void WarnObjectPayloadK(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label  + HttpSupport.EventKeys.ConsoleSeparatorE() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorE() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadF(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadJ(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level payload only; same as ErrorPayloadA.
        /// </summary>
        public static void ErrorPayloadE(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadG(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadK(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderB and the C separator pair; same as
        /// ErrorObjectPayloadB.
        /// </summary>
        public static void ErrorObjectPayloadK(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderB() + label + HttpSupport.EventKeys.ConsoleSeparatorC() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorC() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning-level plain text; same as WarnTextA.
        /// </summary>
        public static void WarnTextF(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadL(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the E separator pair; same as WarnObjectPayloadG.
        /// </summary>
        public static void WarnObjectPayloadL(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label  + HttpSupport.EventKeys.ConsoleSeparatorE() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorE() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextE(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadM(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderE and the G separator pair; same as
        /// ErrorObjectPayloadG.
        /// </summary>
        public static void ErrorObjectPayloadL(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderE() + label + HttpSupport.EventKeys.ConsoleSeparatorG() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorG() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level label and payload joined by PayloadSeparator; same as LogObjectPayloadA.
        /// </summary>
        public static void LogObjectPayloadC(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderC and PayloadSeparator on both sides;
        /// same as ErrorObjectPayloadC.
        /// </summary>
        public static void ErrorObjectPayloadM(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderC() + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextF(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextG(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderA and the B separator pair; same as
        /// ErrorObjectPayloadA.
        /// </summary>
        public static void ErrorObjectPayloadN(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderA() + label + HttpSupport.EventKeys.ConsoleSeparatorB() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorB() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error-level plain text; same as ErrorTextA.
        /// </summary>
        public static void ErrorTextK(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + message);

                NativeLogRelay.RelayErrorTraced05(RelayTag, message);
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextH(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Error-level payload only; same as ErrorPayloadA.
        /// </summary>
        public static void ErrorPayloadF(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderD and the F separator pair; same as
        /// ErrorObjectPayloadE.
        /// </summary>
        public static void ErrorObjectPayloadO(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderD() + label + HttpSupport.EventKeys.ConsoleSeparatorF() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorF() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level label and payload joined by PayloadSeparator; same as LogObjectPayloadA.
        /// </summary>
        public static void LogObjectPayloadD(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextI(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Warning-level plain text; same as WarnTextA.
        /// </summary>
        public static void WarnTextG(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + message);

                NativeLogRelay.RelayWarning34(RelayTag, message);
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderA and the B separator pair; same as
        /// ErrorObjectPayloadA.
        /// </summary>
        public static void ErrorObjectPayloadP(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderA() + label + HttpSupport.EventKeys.ConsoleSeparatorB() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorB() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Info-level payload only; same as LogPayloadA.
        /// </summary>
        public static void LogPayloadH(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.Log(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayLog06(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Long text in pieces; same as LogLongTextA.
        /// </summary>
        public static void LogLongTextJ(string message)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                LogInChunks(message);
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderC and PayloadSeparator; same as
        /// ErrorObjectPayloadC.
        /// </summary>
        public static void ErrorObjectPayloadQ(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderC() + label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.PayloadSeparator() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the E separator pair; same as WarnObjectPayloadG.
        /// </summary>
        public static void WarnObjectPayloadM(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label  + HttpSupport.EventKeys.ConsoleSeparatorE() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorE() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with a payload only; same as WarnPayloadA.
        /// </summary>
        public static void WarnPayloadN(object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Warning with label and payload, using the ConsoleSeparatorH and RelaySeparatorH pair; it
        /// is the only method in this class that uses that pair.
        /// </summary>
        public static void WarnObjectPayloadN(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogWarning(ConsolePrefix + label + HttpSupport.EventKeys.ConsoleSeparatorH() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayWarning34(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorH() + JsonConvert.SerializeObject(payload));
            }
        }

        /// <summary>
        /// Error with label and payload, using ErrorHeaderD and the F separator pair; same as
        /// ErrorObjectPayloadE.
        /// </summary>
        public static void ErrorObjectPayloadR(object label, object payload)
        {
            if (!IsLoggingEnabled)
            {
                return;
            }

            if (SDKConfig.IsPrintLog)
            {
                EnsureUnityLoggerEnabled();
                UnityEngine.Debug.LogError(ConsolePrefix + HttpSupport.EventKeys.ErrorHeaderD() + label + HttpSupport.EventKeys.ConsoleSeparatorF() + JsonConvert.SerializeObject(payload));

                NativeLogRelay.RelayErrorTraced05(RelayTag, label + HttpSupport.EventKeys.RelaySeparatorF() + JsonConvert.SerializeObject(payload));
            }
        }
    }
}
