/*
 * Checks version parsing and ranges, signature hashing and descriptor equality, the matcher
 * combinators, and how BrowserSelector lists and picks among packages installed through `Device`.
 * The assembly attribute disables xunit parallelism for the whole test assembly, so tests sharing
 * Device's installed browsers cannot interleave. `Hash` computes expected signature hashes
 * independently of the library. The selection test installs two packages and uninstalls everything
 * at start and end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Content.PM;
using OpenId.AppAuth.Browser;
using StandIn;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace OpenId.AppAuth.Tests {
	public class BrowserTests {
		/// <summary>
		/// These fixed byte strings serve as package signatures, and their hashes are compared with
		/// the library's output.
		/// </summary>
		static readonly byte[] FoxSignature = Encoding.ASCII.GetBytes ("fox-certificate");
		static readonly byte[] OwlSignature = Encoding.ASCII.GetBytes ("owl-certificate");

		static string Hash (byte[] signature)
		{
			// SHA-512 of the signature bytes, standard Base64 with '+' turned to '-' and '/' to
			// '_', keeping '=' padding. This is the form GenerateSignatureHash is expected to
			// return.
			return Convert.ToBase64String (SHA512.HashData (signature)).Replace ('+', '-').Replace ('/', '_');
		}

		/// <summary>An app's own matcher that defers to the base class.</summary>
		sealed class RecordingMatcher : VersionedBrowserMatcher {
			/// <summary>
			/// Records the package name of each descriptor offered, in call order, so a test can
			/// see which candidates Select asked about.
			/// </summary>
			public readonly List<string> Asked = new List<string> ();

			/// <summary>
			/// The false flag matches the UseCustomTab value of fox's only listed descriptor.
			/// </summary>
			public RecordingMatcher (string packageName, string signatureHash) : base (packageName, signatureHash, false, VersionRange.AnyVersion) {}

			public override bool Matches (BrowserDescriptor descriptor)
			{
				Asked.Add (descriptor.PackageName);
				// Defers to the base class so recording does not change the result.
				return base.Matches (descriptor);
			}
		}

		[Fact]
		public void VersionsCompareByTheirParts ()
		{
			var version = DelimitedVersion.Parse ("63.0.3239.111");
			Assert.Equal ("63.0.3239.111", version.ToString ());
			Assert.Equal (version, new DelimitedVersion (new long [] { 63, 0, 3239, 111 }));
			// Trailing zero parts do not count: "1.0" and "1.0.0" compare equal and hash alike.
			Assert.Equal (0, DelimitedVersion.Parse ("1.0").CompareTo (DelimitedVersion.Parse ("1.0.0")));
			Assert.Equal (DelimitedVersion.Parse ("1.0").GetHashCode (), DelimitedVersion.Parse ("1.0.0").GetHashCode ());
			// Parts compare as numbers, so 2 < 10 gives "1.2" < "1.10". In the next line the first
			// part alone decides: 2 > 1.
			Assert.True (DelimitedVersion.Parse ("1.2").CompareTo (DelimitedVersion.Parse ("1.10")) < 0);
			Assert.True (DelimitedVersion.Parse ("2").CompareTo (DelimitedVersion.Parse ("1.99.99")) > 0);
		}

		[Fact]
		public void RangesIncludeTheirBounds ()
		{
			// Bounds are inclusive: "45.0" equals "45".
			Assert.True (VersionRange.AtLeast ("45").Matches ("45.0"));
			Assert.False (VersionRange.AtLeast ("45").Matches ("44.9.9"));
			Assert.True (VersionRange.AtMost (DelimitedVersion.Parse ("10")).Matches ("10"));
			Assert.False (VersionRange.AtMost ("10").Matches (DelimitedVersion.Parse ("10.0.1")));
			var between = VersionRange.Between ("1.5", "2");
			// Both ends of Between are inclusive: "2.0" equals "2", while "2.0.1" lies above the
			// range and "1.4" below it.
			Assert.True (between.Matches ("1.5") && between.Matches ("2.0") && !between.Matches ("2.0.1") && !between.Matches ("1.4"));
			Assert.True (VersionRange.AnyVersion.Matches ("0"));
		}

		[Fact]
		public void DescriptorsAndTheMatchersOverThem ()
		{
			Assert.Equal (Hash (FoxSignature), BrowserDescriptor.GenerateSignatureHash (new Signature (FoxSignature)));
			// Hashes come back in argument order.
			Assert.Equal (new [] { Hash (FoxSignature), Hash (OwlSignature) }, BrowserDescriptor.GenerateSignatureHashes (new Signature (FoxSignature), new Signature (OwlSignature)));

			var chromeTab = Browsers.Chrome.CustomTab ("64.0");
			Assert.True (VersionedBrowserMatcher.ChromeCustomTab.Matches (chromeTab));
			// The same Chrome custom tab fails ChromeCustomTab at version "44" but passes at
			// "64.0".
			Assert.False (VersionedBrowserMatcher.ChromeCustomTab.Matches (Browsers.Chrome.CustomTab ("44")));
			Assert.False (VersionedBrowserMatcher.ChromeBrowser.Matches (chromeTab));
			// ChangeUseCustomTab(false) yields a copy equal in value and hash to a standalone
			// descriptor of the same version.
			Assert.True (VersionedBrowserMatcher.ChromeBrowser.Matches (chromeTab.ChangeUseCustomTab (false)));
			Assert.Equal (Browsers.Chrome.StandaloneBrowser ("64.0"), chromeTab.ChangeUseCustomTab (false));
			Assert.Equal (Browsers.Chrome.StandaloneBrowser ("64.0").GetHashCode (), chromeTab.ChangeUseCustomTab (false).GetHashCode ());
			Assert.True (VersionedBrowserMatcher.FirefoxBrowser.Matches (Browsers.Firefox.StandaloneBrowser ("57")));
			Assert.True (VersionedBrowserMatcher.SamsungCustomTab.Matches (Browsers.SBrowser.CustomTab ("6")));

			var fox = new BrowserDescriptor ("org.example.fox", new [] { Hash (FoxSignature) }, "3.1", false);
			Assert.True (new VersionedBrowserMatcher ("org.example.fox", Hash (FoxSignature), false, VersionRange.Between ("3", "4")).Matches (fox));
			// Same package, but the signature hash differs, so there is no match.
			Assert.False (new VersionedBrowserMatcher ("org.example.fox", new [] { Hash (OwlSignature) }, false, VersionRange.AnyVersion).Matches (fox));
			Assert.True (new ExactBrowserMatcher (fox).Matches (new BrowserDescriptor ("org.example.fox", new [] { Hash (FoxSignature) }, "3.1", false)));
			// Exact matching includes UseCustomTab: an equal-valued new descriptor matches, but
			// the custom-tab copy does not.
			Assert.False (new ExactBrowserMatcher (fox).Matches (fox.ChangeUseCustomTab (true)));
			Assert.True (AnyBrowserMatcher.Instance.Matches (fox));
			// The whitelist accepts fox because one of its matchers does. The blacklist rejects
			// fox for the same reason, and with only Chrome listed it accepts fox.
			Assert.True (new BrowserWhitelist (VersionedBrowserMatcher.ChromeBrowser, new ExactBrowserMatcher (fox)).Matches (fox));
			Assert.False (new BrowserBlacklist (VersionedBrowserMatcher.ChromeBrowser, new ExactBrowserMatcher (fox)).Matches (fox));
			Assert.True (new BrowserBlacklist (VersionedBrowserMatcher.ChromeBrowser).Matches (fox));
		}

		[Fact]
		public void SelectionListsTheDevicesBrowsersDefaultFirst ()
		{
			// Device state outlives individual tests, so start with no browsers.
			Device.UninstallAllBrowsers ();
			Device.InstallBrowser ("org.example.fox", "3.1", FoxSignature, false, false);
			Device.InstallBrowser ("org.example.owl", "12.0.1", OwlSignature, true, true);
			var context = Android.App.Application.Context;

			var all = BrowserSelector.GetAllBrowsers (context);
			// Owl comes first and appears twice, custom tab before plain. Fox appears once, plain
			// only, so it sits at index 2.
			Assert.Equal (new [] { "org.example.owl 12.0.1 True", "org.example.owl 12.0.1 False", "org.example.fox 3.1 False" },
				all.Select (b => b.PackageName + " " + b.Version + " " + b.UseCustomTab.BooleanValue ()));
			Assert.Equal (new [] { Hash (OwlSignature) }, all [0].SignatureHashes.Cast<string> ());

			var info = context.PackageManager.GetPackageInfo ("org.example.fox", PackageInfoFlags.Signatures);
			// A descriptor built from PackageInfo read with signatures equals the listed entry.
			Assert.Equal (all [2], new BrowserDescriptor (info, false));

			// AnyBrowserMatcher yields the first entry, owl's custom tab.
			Assert.Equal (all [0], BrowserSelector.Select (context, AnyBrowserMatcher.Instance));
			// Blacklisting both owl forms leaves fox.
			Assert.Equal (all [2], BrowserSelector.Select (context, new BrowserBlacklist (new VersionedBrowserMatcher ("org.example.owl", Hash (OwlSignature), true, VersionRange.AnyVersion),
				new VersionedBrowserMatcher ("org.example.owl", Hash (OwlSignature), false, VersionRange.AnyVersion))));
			Assert.Null (BrowserSelector.Select (context, VersionedBrowserMatcher.ChromeCustomTab));
			var recording = new RecordingMatcher ("org.example.fox", Hash (FoxSignature));
			Assert.Equal (all [2], BrowserSelector.Select (context, recording));
			// Select offered every entry, in list order, before returning fox.
			Assert.Equal (new [] { "org.example.owl", "org.example.owl", "org.example.fox" }, recording.Asked);
			Device.UninstallAllBrowsers ();
			Assert.Empty (BrowserSelector.GetAllBrowsers (context));
		}
	}
}
