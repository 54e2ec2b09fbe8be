/*
 * Relays tagged log, warning and error messages either to a static Java method or to Unity's
 * console. On Android only, the static constructor builds two AndroidJavaClass handles and reads a
 * static object from the second. Each Relay method does nothing in the Editor. Otherwise it takes
 * the native path when the runtime platform passes its own test, and falls back to Debug.Log,
 * LogWarning or LogError with prefix + tag + separator + message. The ErrorTraced variants add a
 * stack trace to the message, but only on the native path. Every class, field and method name,
 * prefix and separator comes from HttpSupport.EventKeys accessors, so many methods share the same
 * strings.
 */
using UnityEngine;
using OPS.Obfuscator.Attribute;
using System.Diagnostics;

namespace HttpRequests
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class NativeLogRelay
    {
	    /// <summary>
	    /// Handle that receives every native call. It is assigned only by the static constructor
	    /// when running on Android, and stays null on any other platform.
	    /// </summary>
	    private static AndroidJavaClass toolClass;
	    /// <summary>
	    /// Read only inside the static constructor, as the class whose static field supplies
	    /// currentActivity.
	    /// </summary>
	    private static AndroidJavaClass playerClass;
	    /// <summary>
	    /// Object read from a static field of playerClass during type initialization. It stays null
	    /// off Android.
	    /// </summary>
	    private static AndroidJavaObject currentActivity;

	    /// <summary>
	    /// Runs once, before the first Relay call uses the type. An exception thrown here is
	    /// wrapped in a TypeInitializationException, and the type stays unusable for the rest of
	    /// the run.
	    /// </summary>
	    static NativeLogRelay()
		{
	       // This check guards the JNI work, because AndroidJavaClass needs the Java VM that an
	       // Android player provides.
	       if(Application.platform == RuntimePlatform.Android)
	       {
			  toolClass = new AndroidJavaClass(HttpSupport.EventKeys.S70q6ECp99R_());
              playerClass = new AndroidJavaClass(HttpSupport.EventKeys.pYvD0XVJA9m1());
              // GetStatic reads a static field named by the accessor from playerClass, so it must
              // come after the playerClass assignment above.
              currentActivity = playerClass.GetStatic<AndroidJavaObject>(HttpSupport.EventKeys.qhoXx0D4g5n9());
	       }
		}

	    /// <summary>
	    /// Every Relay method follows this pattern. The native branch passes tag and message
	    /// unchanged to a static Java method on toolClass. The fallback builds one console line
	    /// from a prefix accessor, the tag, a separator accessor and the message. This method
	    /// shares native method dca and its prefix pair with RelayWarning23, 36, 59 and 64.
	    /// </summary>
	    public static void RelayWarning01(string tag, string message)
	    {
		   // Application.isEditor is also true in play mode, so an Editor session gets no output
		   // from this method, not even the Debug fallback.
		   if(!Application.isEditor)
		   {
			  if((int)Application.platform == -7)
			  {
				 // CallStatic<int> expects the Java method to return an int, and the returned
				 // value is discarded.
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dca(), tag, message);
			  }
			  else
			  {
				 // Example: tag "Net" and message "timeout" give prefix + "Net" + separator +
				 // "timeout". A null tag or message joins as an empty string instead of throwing.
				 UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.nLLW0jSiak5c() + tag + HttpSupport.EventKeys.mIPCq_qkz7Pi() + message);
			  }
		   }
	    }

        /// <summary>
        /// Warning relay that shares native method T5XBzlw7VXeb and the EKzDeVk8MHKQ/w0yHb3MasOwC
        /// prefix pair with RelayWarning13, 29, 48 and 51. Editing one of those accessors changes
        /// the output of all five.
        /// </summary>
        public static void RelayWarning02(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -27)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.T5XBzlw7VXeb(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.EKzDeVk8MHKQ() + tag + HttpSupport.EventKeys.w0yHb3MasOwC() + message);
			  }
			}
        }

        /// <summary>
        /// Info relay whose native method EPNh6IopK8gU is shared with RelayLog30, 45 and 49. Its
        /// fallback pair ATnX_uqWFJ5v/L8LkmfWH8cn0 is the most widely used in the class: ten
        /// methods use it, including RelayWarning34 and RelayErrorTraced05 and 58.
        /// </summary>
        public static void RelayLog03(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -74)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.EPNh6IopK8gU(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Traced error relay. On the native path Java receives the tag plus the message extended
        /// with a separator and a stack trace. It shares sI8MWzru0ihb, ANvX7JrNp1tH and the
        /// vc8Y_yvYAdMk/OKbmKiff5Fyt pair with RelayErrorTraced07, 15, 20 and 38.
        /// </summary>
        public static void RelayErrorTraced04(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 47)
				{
			       // StackTrace(2, true) starts two frames above the frame that builds it, leaving
			       // out this method and its direct caller. It also asks for file names and line
			       // numbers, which appear only where debug symbols are available.
			       string stackTrace = new StackTrace(2, true).ToString();
				   // Payload layout is message, then separator, then the multi-line trace text.
				   // For example, message "x" becomes "x" + separator + trace, and the tag travels
				   // as its own argument.
				   string payload = message + HttpSupport.EventKeys.sI8MWzru0ihb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.ANvX7JrNp1tH(), tag, payload);
				}
				else
				{
				   // The console line carries no added trace from this code, only prefix, tag,
				   // separator and message.
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.vc8Y_yvYAdMk() + tag + HttpSupport.EventKeys.OKbmKiff5Fyt() + message);
				}
			}
        }

        /// <summary>
        /// Traced error relay gated on Android, the same condition under which the static
        /// constructor assigns toolClass. It shares separator dcg and native method z6vxachSqait
        /// with RelayErrorTraced58.
        /// </summary>
        public static void RelayErrorTraced05(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if(Application.platform == RuntimePlatform.Android)
				{
			       // The trace is built on every native-path call, so frame walking is paid once
			       // per error message.
			       string stackTrace = new StackTrace(2, true).ToString();
			       string payload = message + HttpSupport.EventKeys.dcg() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.z6vxachSqait(), tag, payload);
				}
				else
				{
				   // Reuses the info-level prefix pair ATnX_uqWFJ5v/L8LkmfWH8cn0 but sends the
				   // line through LogError, so the console entry is still an error.
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
				}
			}
        }

        /// <summary>
        /// Android-gated info relay. Its native method jg4XRMQQ931E is shared only with RelayLog62.
        /// </summary>
        public static void RelayLog06(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if(Application.platform == RuntimePlatform.Android)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.jg4XRMQQ931E(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Same separator, native method and fallback pair as RelayErrorTraced04; only the platform
        /// test differs.
        /// </summary>
        public static void RelayErrorTraced07(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -62)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.sI8MWzru0ihb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.ANvX7JrNp1tH(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.vc8Y_yvYAdMk() + tag + HttpSupport.EventKeys.OKbmKiff5Fyt() + message);
				}
			}
        }

        /// <summary>
        /// Shares native method P_MsuQYw6k_W and the dcd/I4zlpVuM0LJB prefix pair with RelayLog55
        /// only.
        /// </summary>
        public static void RelayLog08(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -47)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.P_MsuQYw6k_W(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dcd() + tag + HttpSupport.EventKeys.I4zlpVuM0LJB() + message);
			  }
			}
        }

        /// <summary>
        /// First of five info relays, with RelayLog10, 25, 33 and 53, built on TSblyAsWfHL2 and the
        /// dce/oh1uQcdNjOmC pair.
        /// </summary>
        public static void RelayLog09(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -44)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.TSblyAsWfHL2(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dce() + tag + HttpSupport.EventKeys.oh1uQcdNjOmC() + message);
			  }
			}
        }

        /// <summary>
        /// Matches RelayLog09 line for line apart from the platform test.
        /// </summary>
        public static void RelayLog10(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 97)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.TSblyAsWfHL2(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dce() + tag + HttpSupport.EventKeys.oh1uQcdNjOmC() + message);
			  }
			}
        }

        /// <summary>
        /// Traced error relay of the IRCJ1Lkc6SEP/J8zYvQWzaZoq group, together with
        /// RelayErrorTraced24, 32, 37 and 40. Its fallback uses XWoA3Br9HueV/OxG7c19X1ZKe.
        /// </summary>
        public static void RelayErrorTraced11(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 48)
				{
			       // Same frame skipping as in RelayErrorTraced04: the relay method and its caller
			       // are left out of the trace.
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.IRCJ1Lkc6SEP() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.J8zYvQWzaZoq(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.XWoA3Br9HueV() + tag + HttpSupport.EventKeys.OxG7c19X1ZKe() + message);
				}
			}
        }

        /// <summary>
        /// Warning relay of the Tn5onUe0RQpt group, with RelayWarning26, 28 and 63, using fallback
        /// pair uDTrov71Pkiu/ZFvyGxcEubl5.
        /// </summary>
        public static void RelayWarning12(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 82)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.Tn5onUe0RQpt(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.uDTrov71Pkiu() + tag + HttpSupport.EventKeys.ZFvyGxcEubl5() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayWarning02 group: same native method and same console format.
        /// </summary>
        public static void RelayWarning13(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -6)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.T5XBzlw7VXeb(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.EKzDeVk8MHKQ() + tag + HttpSupport.EventKeys.w0yHb3MasOwC() + message);
			  }
			}
        }

        /// <summary>
        /// Traced error relay of the M3VUw15CzS2D/uPq_hriMGexJ group, with RelayErrorTraced17, 44
        /// and 50, using fallback pair dcf/s9eETGhVtOjw.
        /// </summary>
        public static void RelayErrorTraced14(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -48)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.M3VUw15CzS2D() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.uPq_hriMGexJ(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcf() + tag + HttpSupport.EventKeys.s9eETGhVtOjw() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced04 group.
        /// </summary>
        public static void RelayErrorTraced15(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 90)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.sI8MWzru0ihb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.ANvX7JrNp1tH(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.vc8Y_yvYAdMk() + tag + HttpSupport.EventKeys.OKbmKiff5Fyt() + message);
				}
			}
        }

        /// <summary>
        /// Info relay on native method dbz with prefix pair _68_94DIuZE4/wpFqCi4WhMA8, shared with
        /// RelayLog19, 21 and 22.
        /// </summary>
        public static void RelayLog16(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 82)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dbz(), tag, message);
			  }
			  else
			  {
				   UnityEngine.Debug.Log(HttpSupport.EventKeys._68_94DIuZE4() + tag + HttpSupport.EventKeys.wpFqCi4WhMA8() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced14 group.
        /// </summary>
        public static void RelayErrorTraced17(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -72)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.M3VUw15CzS2D() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.uPq_hriMGexJ(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcf() + tag + HttpSupport.EventKeys.s9eETGhVtOjw() + message);
				}
			}
        }

        /// <summary>
        /// Info relay on yAiC0MRdYvaP and the DcxDUsOfN28P/TxzHoqmZV0zS pair, the same strings used
        /// by RelayLog47, 54 and 60.
        /// </summary>
        public static void RelayLog18(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 32)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.yAiC0MRdYvaP(), tag, message);
			  }
			  else
			  {
                    UnityEngine.Debug.Log(HttpSupport.EventKeys.DcxDUsOfN28P() + tag + HttpSupport.EventKeys.TxzHoqmZV0zS() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog16 group.
        /// </summary>
        public static void RelayLog19(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -94)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dbz(), tag, message);
			  }
			  else
			  {
				   UnityEngine.Debug.Log(HttpSupport.EventKeys._68_94DIuZE4() + tag + HttpSupport.EventKeys.wpFqCi4WhMA8() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced04 group.
        /// </summary>
        public static void RelayErrorTraced20(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 85)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.sI8MWzru0ihb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.ANvX7JrNp1tH(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.vc8Y_yvYAdMk() + tag + HttpSupport.EventKeys.OKbmKiff5Fyt() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayLog16 group.
        /// </summary>
        public static void RelayLog21(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -47)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dbz(), tag, message);
			  }
			  else
			  {
				   UnityEngine.Debug.Log(HttpSupport.EventKeys._68_94DIuZE4() + tag + HttpSupport.EventKeys.wpFqCi4WhMA8() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog16 group.
        /// </summary>
        public static void RelayLog22(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 96)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dbz(), tag, message);
			  }
			  else
			  {
				   UnityEngine.Debug.Log(HttpSupport.EventKeys._68_94DIuZE4() + tag + HttpSupport.EventKeys.wpFqCi4WhMA8() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayWarning01 group.
        /// </summary>
        public static void RelayWarning23(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -94)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dca(), tag, message);
			  }
			  else
			  {
				 UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.nLLW0jSiak5c() + tag + HttpSupport.EventKeys.mIPCq_qkz7Pi() + message);
			  }
			}
	    }

        /// <summary>
        /// Member of the RelayErrorTraced11 group.
        /// </summary>
        public static void RelayErrorTraced24(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -90)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.IRCJ1Lkc6SEP() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.J8zYvQWzaZoq(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.XWoA3Br9HueV() + tag + HttpSupport.EventKeys.OxG7c19X1ZKe() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayLog09 group.
        /// </summary>
        public static void RelayLog25(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -35)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.TSblyAsWfHL2(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dce() + tag + HttpSupport.EventKeys.oh1uQcdNjOmC() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayWarning12 group.
        /// </summary>
        public static void RelayWarning26(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 50)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.Tn5onUe0RQpt(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.uDTrov71Pkiu() + tag + HttpSupport.EventKeys.ZFvyGxcEubl5() + message);
			  }
			}
        }

        /// <summary>
        /// Traced error relay of the dcb/knSc1LjX8hV7 group, with RelayErrorTraced42, 43 and 57.
        /// Its console fallback uses the dcc/stD0BmAsWbcE pair.
        /// </summary>
        public static void RelayErrorTraced27(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 9)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   // Same payload layout as the other traced relays, with dcb as the separator
				   // between message and trace.
				   string payload = message + HttpSupport.EventKeys.dcb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.knSc1LjX8hV7(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcc() + tag + HttpSupport.EventKeys.stD0BmAsWbcE() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayWarning12 group.
        /// </summary>
        public static void RelayWarning28(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -80)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.Tn5onUe0RQpt(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.uDTrov71Pkiu() + tag + HttpSupport.EventKeys.ZFvyGxcEubl5() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayWarning02 group.
        /// </summary>
        public static void RelayWarning29(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 15)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.T5XBzlw7VXeb(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.EKzDeVk8MHKQ() + tag + HttpSupport.EventKeys.w0yHb3MasOwC() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog03 group.
        /// </summary>
        public static void RelayLog30(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 19)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.EPNh6IopK8gU(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Info relay on native method LmFZMUdoAIut and the IQ77olOTd80W/GuIWGWr4qBAb pair, shared
        /// with RelayLog35, 39, 52 and 61.
        /// </summary>
        public static void RelayLog31(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -87)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.LmFZMUdoAIut(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.IQ77olOTd80W() + tag + HttpSupport.EventKeys.GuIWGWr4qBAb() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced11 group.
        /// </summary>
        public static void RelayErrorTraced32(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -12)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.IRCJ1Lkc6SEP() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.J8zYvQWzaZoq(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.XWoA3Br9HueV() + tag + HttpSupport.EventKeys.OxG7c19X1ZKe() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayLog09 group.
        /// </summary>
        public static void RelayLog33(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -50)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.TSblyAsWfHL2(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dce() + tag + HttpSupport.EventKeys.oh1uQcdNjOmC() + message);
			  }
			}
        }

        /// <summary>
        /// Android-gated warning relay with its own native method, wC1mVGsGH3iG. Its fallback uses
        /// the info-level ATnX_uqWFJ5v/L8LkmfWH8cn0 pair but logs through LogWarning.
        /// </summary>
        public static void RelayWarning34(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if(Application.platform == RuntimePlatform.Android)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.wC1mVGsGH3iG(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog31 group.
        /// </summary>
        public static void RelayLog35(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -19)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.LmFZMUdoAIut(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.IQ77olOTd80W() + tag + HttpSupport.EventKeys.GuIWGWr4qBAb() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayWarning01 group.
        /// </summary>
        public static void RelayWarning36(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -95)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dca(), tag, message);
			  }
			  else
			  {
				 UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.nLLW0jSiak5c() + tag + HttpSupport.EventKeys.mIPCq_qkz7Pi() + message);
			  }
			}
	    }

        /// <summary>
        /// Member of the RelayErrorTraced11 group.
        /// </summary>
        public static void RelayErrorTraced37(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 40)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.IRCJ1Lkc6SEP() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.J8zYvQWzaZoq(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.XWoA3Br9HueV() + tag + HttpSupport.EventKeys.OxG7c19X1ZKe() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced04 group.
        /// </summary>
        public static void RelayErrorTraced38(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -23)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.sI8MWzru0ihb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.ANvX7JrNp1tH(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.vc8Y_yvYAdMk() + tag + HttpSupport.EventKeys.OKbmKiff5Fyt() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayLog31 group.
        /// </summary>
        public static void RelayLog39(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 68)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.LmFZMUdoAIut(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.IQ77olOTd80W() + tag + HttpSupport.EventKeys.GuIWGWr4qBAb() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced11 group.
        /// </summary>
        public static void RelayErrorTraced40(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -89)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.IRCJ1Lkc6SEP() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.J8zYvQWzaZoq(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.XWoA3Br9HueV() + tag + HttpSupport.EventKeys.OxG7c19X1ZKe() + message);
				}
			}
        }

        /// <summary>
        /// Android-gated info relay with its own native method, J0eOR7D2_Gtg, and the
        /// ATnX_uqWFJ5v/L8LkmfWH8cn0 console pair.
        /// </summary>
        public static void RelayLog41(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if(Application.platform == RuntimePlatform.Android)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.J0eOR7D2_Gtg(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced27 group.
        /// </summary>
        public static void RelayErrorTraced42(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 79)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.dcb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.knSc1LjX8hV7(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcc() + tag + HttpSupport.EventKeys.stD0BmAsWbcE() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced27 group.
        /// </summary>
        public static void RelayErrorTraced43(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 87)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.dcb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.knSc1LjX8hV7(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcc() + tag + HttpSupport.EventKeys.stD0BmAsWbcE() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced14 group: same separator, native method and fallback pair.
        /// </summary>
        public static void RelayErrorTraced44(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if(Application.platform == RuntimePlatform.OSXEditor)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.M3VUw15CzS2D() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.uPq_hriMGexJ(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcf() + tag + HttpSupport.EventKeys.s9eETGhVtOjw() + message);
				}
			}
        }

        /// <summary>
        /// Android-gated member of the RelayLog03 group, so its native call runs when toolClass has
        /// been assigned.
        /// </summary>
        public static void RelayLog45(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if(Application.platform == RuntimePlatform.Android)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.EPNh6IopK8gU(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Warning relay with its own native method, U3tuZhRZ9J2M, and its own fallback pair,
        /// Hr_gXYle5F3T/i008KFolwA8p. No other method uses these.
        /// </summary>
        public static void RelayWarning46(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 84)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.U3tuZhRZ9J2M(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.Hr_gXYle5F3T() + tag + HttpSupport.EventKeys.i008KFolwA8p() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog18 group.
        /// </summary>
        public static void RelayLog47(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 59)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.yAiC0MRdYvaP(), tag, message);
			  }
			  else
			  {
                    UnityEngine.Debug.Log(HttpSupport.EventKeys.DcxDUsOfN28P() + tag + HttpSupport.EventKeys.TxzHoqmZV0zS() + message);
			  }
			}
        }

        /// <summary>
        /// This warning variant's native branch runs on Android, where toolClass is assigned.
        /// </summary>
        public static void RelayWarning48(string tag, string message)
        {
			// Belongs to the RelayWarning02 group; its fallback line matches RelayWarning02's
			// format.
			if(!Application.isEditor)
			{
			  if(Application.platform == RuntimePlatform.Android)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.T5XBzlw7VXeb(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.EKzDeVk8MHKQ() + tag + HttpSupport.EventKeys.w0yHb3MasOwC() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog03 group.
        /// </summary>
        public static void RelayLog49(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == 5)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.EPNh6IopK8gU(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced14 group.
        /// </summary>
        public static void RelayErrorTraced50(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -93)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.M3VUw15CzS2D() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.uPq_hriMGexJ(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcf() + tag + HttpSupport.EventKeys.s9eETGhVtOjw() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayWarning02 group.
        /// </summary>
        public static void RelayWarning51(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -24)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.T5XBzlw7VXeb(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.EKzDeVk8MHKQ() + tag + HttpSupport.EventKeys.w0yHb3MasOwC() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog31 group.
        /// </summary>
        public static void RelayLog52(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -51)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.LmFZMUdoAIut(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.IQ77olOTd80W() + tag + HttpSupport.EventKeys.GuIWGWr4qBAb() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog09 group.
        /// </summary>
        public static void RelayLog53(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -83)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.TSblyAsWfHL2(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dce() + tag + HttpSupport.EventKeys.oh1uQcdNjOmC() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog18 group.
        /// </summary>
        public static void RelayLog54(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -3)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.yAiC0MRdYvaP(), tag, message);
			  }
			  else
			  {
                    UnityEngine.Debug.Log(HttpSupport.EventKeys.DcxDUsOfN28P() + tag + HttpSupport.EventKeys.TxzHoqmZV0zS() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog08 group.
        /// </summary>
        public static void RelayLog55(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -52)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.P_MsuQYw6k_W(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.dcd() + tag + HttpSupport.EventKeys.I4zlpVuM0LJB() + message);
			  }
			}
        }

        /// <summary>
        /// Info relay with its own native method, DYcqVUSieT27, and fallback pair
        /// O59VQ2paFeE2/Oe4tBGQG3Cp1, used nowhere else.
        /// </summary>
        public static void RelayLog56(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -47)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.DYcqVUSieT27(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.O59VQ2paFeE2() + tag + HttpSupport.EventKeys.Oe4tBGQG3Cp1() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayErrorTraced27 group.
        /// </summary>
        public static void RelayErrorTraced57(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == -80)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
				   string payload = message + HttpSupport.EventKeys.dcb() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.knSc1LjX8hV7(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.dcc() + tag + HttpSupport.EventKeys.stD0BmAsWbcE() + message);
				}
			}
        }

        /// <summary>
        /// Shares separator dcg, native method z6vxachSqait and its LogError fallback format with
        /// RelayErrorTraced05.
        /// </summary>
        public static void RelayErrorTraced58(string tag, string message)
        {
			if(!Application.isEditor)
			{
				if((int)Application.platform == 96)
				{
			       string stackTrace = new StackTrace(2, true).ToString();
			       string payload = message + HttpSupport.EventKeys.dcg() + stackTrace;
				   toolClass.CallStatic<int>(HttpSupport.EventKeys.z6vxachSqait(), tag, payload);
				}
				else
				{
				   UnityEngine.Debug.LogError(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
				}
			}
        }

        /// <summary>
        /// Member of the RelayWarning01 group.
        /// </summary>
        public static void RelayWarning59(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -60)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dca(), tag, message);
			  }
			  else
			  {
				 UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.nLLW0jSiak5c() + tag + HttpSupport.EventKeys.mIPCq_qkz7Pi() + message);
			  }
			}
	    }

        /// <summary>
        /// Member of the RelayLog18 group.
        /// </summary>
        public static void RelayLog60(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -95)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.yAiC0MRdYvaP(), tag, message);
			  }
			  else
			  {
                    UnityEngine.Debug.Log(HttpSupport.EventKeys.DcxDUsOfN28P() + tag + HttpSupport.EventKeys.TxzHoqmZV0zS() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayLog31 group.
        /// </summary>
        public static void RelayLog61(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -36)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.LmFZMUdoAIut(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.IQ77olOTd80W() + tag + HttpSupport.EventKeys.GuIWGWr4qBAb() + message);
			  }
			}
        }

        /// <summary>
        /// This log variant's native branch runs on Android, like RelayLog06.
        /// </summary>
        public static void RelayLog62(string tag, string message)
        {
			// As in every relay, the Editor check comes first, so nothing reaches Java or the
			// console from the Editor.
			if(!Application.isEditor)
			{
			  if(Application.platform == RuntimePlatform.Android)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.jg4XRMQQ931E(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.Log(HttpSupport.EventKeys.ATnX_uqWFJ5v() + tag + HttpSupport.EventKeys.L8LkmfWH8cn0() + message);
			  }
			}
        }

        /// <summary>
        /// Member of the RelayWarning12 group.
        /// </summary>
        public static void RelayWarning63(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -44)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.Tn5onUe0RQpt(), tag, message);
			  }
			  else
			  {
                   UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.uDTrov71Pkiu() + tag + HttpSupport.EventKeys.ZFvyGxcEubl5() + message);
			  }
			}
        }

        /// <summary>
        /// Last member of the RelayWarning01 group, using native method dca and the
        /// nLLW0jSiak5c/mIPCq_qkz7Pi console pair.
        /// </summary>
        public static void RelayWarning64(string tag, string message)
        {
			if(!Application.isEditor)
			{
			  if((int)Application.platform == -44)
			  {
				 toolClass.CallStatic<int>(HttpSupport.EventKeys.dca(), tag, message);
			  }
			  else
			  {
				 UnityEngine.Debug.LogWarning(HttpSupport.EventKeys.nLLW0jSiak5c() + tag + HttpSupport.EventKeys.mIPCq_qkz7Pi() + message);
			  }
			}
	    }
    }
}
