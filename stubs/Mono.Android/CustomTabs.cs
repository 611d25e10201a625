// Stand-in for the Xamarin binding of the Android Support Library's custom tabs (no Android
// here): wraps the plain Java stand-in android/support/customtabs/CustomTabsIntent of stubs/java.
using System;
using Android.Runtime;

namespace Android.Support.CustomTabs {
	[Register ("android/support/customtabs/CustomTabsIntent", DoNotGenerateAcw=true)]
	public sealed partial class CustomTabsIntent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/support/customtabs/CustomTabsIntent", ref java_class_handle); }
		}

		internal CustomTabsIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CustomTabsIntent); }
		}

		[Register ("android/support/customtabs/CustomTabsIntent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("android/support/customtabs/CustomTabsIntent$Builder", ref java_class_handle); }
			}

			/// <summary>
			/// Unlike the Xamarin binding, whose Builder has public constructors, this stub's
			/// Builder has none, so one can only come from a Java handle.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Builder); }
			}

			static IntPtr id_build;
			public CustomTabsIntent Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/support/customtabs/CustomTabsIntent;");
				return global::Java.Lang.Object.GetObject<CustomTabsIntent> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
