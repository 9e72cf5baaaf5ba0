/*
 * Rewrites a string in place through a ref parameter, choosing one of three decoding paths by
 * which marker substring the input contains. The first path strips a marker and the last two
 * characters, then Base64-decodes the rest as UTF-8. The other two paths run fixed chains of
 * string replacements whose patterns and substitutes come from StringTable.Get, each step feeding
 * the next, so their order is part of the result. Exceptions are swallowed, so a failure leaves
 * Enc either as it came in or with only the replacements before the failing step applied.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace TalveVia
{
	public partial class MainWindow : Form
	{
		/// <summary>
		/// Enc is both input and output; nothing is returned, so the caller reads the decoded text
		/// from the variable it passed. Input that meets none of the branch conditions comes back
		/// unchanged.
		/// </summary>
		private void Decrypt(ref string Enc)
		{
			// The empty catch below turns any exception into a silent no-op: a null Enc (IndexOf
			// throws), a too-short or non-Base64 payload, or an exception from StringTable.Get all
			// end the method with no signal to the caller.
			try
			{
				// The branches are exclusive and tested in this order, so input containing this
				// marker takes the Base64 path even if the other markers are also present, and
				// never reaches the replacement tables.
				if (Enc.IndexOf(StringTable.Get(37026), 0) >= 0)
				{
					// Works on a copy so that Enc is reassigned only after the Base64 decode
					// succeeds. A malformed payload therefore never reaches the caller
					// half-processed.
					// Replace removes every occurrence of the marker, not only a leading one.
					string str = Enc.Replace(StringTable.Get(37026), "");
					// Drops the last two characters left after marker removal; with fewer than two
					// left, Substring throws and the catch leaves Enc as it was. Example:
					// "QUJDRA==xy" (10 characters) becomes "QUJDRA==" (8 characters).
					str = str.Substring(0, str.Length - 2);
					// FromBase64String throws FormatException on characters outside the Base64
					// alphabet or on bad padding. Continuing the example, "QUJDRA==" yields the
					// four bytes 0x41 0x42 0x43 0x44.
					byte[] Data = Convert.FromBase64String(str);
					// GetString substitutes U+FFFD for invalid UTF-8 sequences instead of
					// throwing, so bytes that are not UTF-8 still replace Enc. The example's bytes
					// become "ABCD".
					Enc = Encoding.UTF8.GetString(Data);
				}
				else
				{
					// This path needs two markers: this one to enter and the one tested next to do
					// any work. Input with this marker but without the inner one is left
					// unchanged, and it never falls through to the third path, which sits in the
					// else.
					if (Enc.IndexOf(StringTable.Get(37047), 0) >= 0)
					{
						// Only this inner marker is removed, as the first step below; no step in
						// the chain targets the outer marker's table entry.
						if (Enc.IndexOf(StringTable.Get(37068), 0) >= 0)
						{
							// Removing the marker before the substitution chain keeps its
							// characters out of reach of the patterns that follow.
							Enc = Enc.Replace(StringTable.Get(37068), "");
							// Each Replace runs over the output of the one before, is ordinal and
							// replaces every occurrence, so reordering these lines changes the
							// result whenever a substitute produced earlier contains a pattern
							// matched later.
							Enc = Enc.Replace(StringTable.Get(37071), StringTable.Get(37080));
							Enc = Enc.Replace(StringTable.Get(37083), StringTable.Get(37092));
							Enc = Enc.Replace(StringTable.Get(37095), StringTable.Get(37104));
							Enc = Enc.Replace(StringTable.Get(37107), StringTable.Get(37116));
							Enc = Enc.Replace(StringTable.Get(37119), StringTable.Get(37128));
							Enc = Enc.Replace(StringTable.Get(37131), StringTable.Get(37140));
							Enc = Enc.Replace(StringTable.Get(37143), StringTable.Get(37152));
							Enc = Enc.Replace(StringTable.Get(37155), StringTable.Get(37164));
							Enc = Enc.Replace(StringTable.Get(37167), StringTable.Get(37176));
							Enc = Enc.Replace(StringTable.Get(37179), StringTable.Get(37188));
							Enc = Enc.Replace(StringTable.Get(37191), StringTable.Get(37200));
							Enc = Enc.Replace(StringTable.Get(37203), StringTable.Get(37212));
							// Some steps map a pattern to the empty string, deleting it rather
							// than translating it; text joined by a deletion can form a new match
							// for a later pattern.
							Enc = Enc.Replace(StringTable.Get(37215), "");
							Enc = Enc.Replace(StringTable.Get(37224), StringTable.Get(37233));
							Enc = Enc.Replace(StringTable.Get(37236), StringTable.Get(37245));
							Enc = Enc.Replace(StringTable.Get(37248), StringTable.Get(37257));
							Enc = Enc.Replace(StringTable.Get(37260), StringTable.Get(37269));
							Enc = Enc.Replace(StringTable.Get(37272), StringTable.Get(37281));
							Enc = Enc.Replace(StringTable.Get(37284), StringTable.Get(37293));
							Enc = Enc.Replace(StringTable.Get(37296), StringTable.Get(37305));
							Enc = Enc.Replace(StringTable.Get(37308), StringTable.Get(37317));
							Enc = Enc.Replace(StringTable.Get(37320), StringTable.Get(37329));
							Enc = Enc.Replace(StringTable.Get(37332), StringTable.Get(37341));
							Enc = Enc.Replace(StringTable.Get(37344), StringTable.Get(37353));
							Enc = Enc.Replace(StringTable.Get(37356), StringTable.Get(37365));
							Enc = Enc.Replace(StringTable.Get(37368), StringTable.Get(37377));
							Enc = Enc.Replace(StringTable.Get(37380), StringTable.Get(37389));
							Enc = Enc.Replace(StringTable.Get(37392), StringTable.Get(37401));
							Enc = Enc.Replace(StringTable.Get(37404), StringTable.Get(37413));
							Enc = Enc.Replace(StringTable.Get(37416), StringTable.Get(37425));
							Enc = Enc.Replace(StringTable.Get(37428), StringTable.Get(37437));
							Enc = Enc.Replace(StringTable.Get(37440), StringTable.Get(37449));
							Enc = Enc.Replace(StringTable.Get(37452), StringTable.Get(37461));
							Enc = Enc.Replace(StringTable.Get(37464), StringTable.Get(37473));
							Enc = Enc.Replace(StringTable.Get(37476), StringTable.Get(37485));
							Enc = Enc.Replace(StringTable.Get(37488), StringTable.Get(37497));
							Enc = Enc.Replace(StringTable.Get(37500), StringTable.Get(37509));
							Enc = Enc.Replace(StringTable.Get(37512), StringTable.Get(37521));
							Enc = Enc.Replace(StringTable.Get(37524), StringTable.Get(37533));
							Enc = Enc.Replace(StringTable.Get(37536), StringTable.Get(37545));
							Enc = Enc.Replace(StringTable.Get(37548), StringTable.Get(37557));
							Enc = Enc.Replace(StringTable.Get(37560), StringTable.Get(37569));
							Enc = Enc.Replace(StringTable.Get(37572), StringTable.Get(37581));
							Enc = Enc.Replace(StringTable.Get(37584), StringTable.Get(37593));
							Enc = Enc.Replace(StringTable.Get(37596), StringTable.Get(37605));
							Enc = Enc.Replace(StringTable.Get(37608), StringTable.Get(37617));
							Enc = Enc.Replace(StringTable.Get(37620), StringTable.Get(37629));
							Enc = Enc.Replace(StringTable.Get(37632), StringTable.Get(37641));
							// The substitutes from here on are the same table entries (37653,
							// 37665 and onward) that the third path's chain produces, so both
							// paths converge on one output vocabulary from different input
							// patterns.
							Enc = Enc.Replace(StringTable.Get(37644), StringTable.Get(37653));
							Enc = Enc.Replace(StringTable.Get(37656), StringTable.Get(37665));
							Enc = Enc.Replace(StringTable.Get(37668), StringTable.Get(37677));
							Enc = Enc.Replace(StringTable.Get(37680), StringTable.Get(37689));
							Enc = Enc.Replace(StringTable.Get(37692), StringTable.Get(37701));
							Enc = Enc.Replace(StringTable.Get(37704), StringTable.Get(37713));
							Enc = Enc.Replace(StringTable.Get(37716), "");
							Enc = Enc.Replace(StringTable.Get(37725), StringTable.Get(37734));
							Enc = Enc.Replace(StringTable.Get(37737), StringTable.Get(37746));
							Enc = Enc.Replace(StringTable.Get(37749), StringTable.Get(37758));
							Enc = Enc.Replace(StringTable.Get(37761), StringTable.Get(37770));
							Enc = Enc.Replace(StringTable.Get(37773), StringTable.Get(37782));
							Enc = Enc.Replace(StringTable.Get(37785), StringTable.Get(37794));
							Enc = Enc.Replace(StringTable.Get(37797), StringTable.Get(37806));
							Enc = Enc.Replace(StringTable.Get(37809), StringTable.Get(37818));
							Enc = Enc.Replace(StringTable.Get(37821), StringTable.Get(37830));
							Enc = Enc.Replace(StringTable.Get(37833), StringTable.Get(37842));
							Enc = Enc.Replace(StringTable.Get(37845), StringTable.Get(37854));
							Enc = Enc.Replace(StringTable.Get(37857), StringTable.Get(37866));
							Enc = Enc.Replace(StringTable.Get(37869), StringTable.Get(37878));
							Enc = Enc.Replace(StringTable.Get(37881), StringTable.Get(37890));
							Enc = Enc.Replace(StringTable.Get(37893), StringTable.Get(37902));
							Enc = Enc.Replace(StringTable.Get(37905), StringTable.Get(37914));
							Enc = Enc.Replace(StringTable.Get(37917), StringTable.Get(37926));
							Enc = Enc.Replace(StringTable.Get(37929), StringTable.Get(37938));
							Enc = Enc.Replace(StringTable.Get(37941), StringTable.Get(37950));
							Enc = Enc.Replace(StringTable.Get(37953), StringTable.Get(37962));
							Enc = Enc.Replace(StringTable.Get(37965), StringTable.Get(37974));
							Enc = Enc.Replace(StringTable.Get(37977), StringTable.Get(37986));
							Enc = Enc.Replace(StringTable.Get(37989), StringTable.Get(37998));
							Enc = Enc.Replace(StringTable.Get(38001), StringTable.Get(38010));
							Enc = Enc.Replace(StringTable.Get(38013), StringTable.Get(38022));
							Enc = Enc.Replace(StringTable.Get(38025), StringTable.Get(38034));
							Enc = Enc.Replace(StringTable.Get(38037), StringTable.Get(38046));
							Enc = Enc.Replace(StringTable.Get(38049), StringTable.Get(38058));
							Enc = Enc.Replace(StringTable.Get(38061), StringTable.Get(38070));
							Enc = Enc.Replace(StringTable.Get(38073), StringTable.Get(38082));
							Enc = Enc.Replace(StringTable.Get(38085), StringTable.Get(38094));
							Enc = Enc.Replace(StringTable.Get(38097), StringTable.Get(38106));
							Enc = Enc.Replace(StringTable.Get(38109), StringTable.Get(38118));
							Enc = Enc.Replace(StringTable.Get(38121), StringTable.Get(38130));
							Enc = Enc.Replace(StringTable.Get(38133), StringTable.Get(38142));
							Enc = Enc.Replace(StringTable.Get(38145), StringTable.Get(38154));
							Enc = Enc.Replace(StringTable.Get(38157), StringTable.Get(38166));
							Enc = Enc.Replace(StringTable.Get(38169), StringTable.Get(38178));
							Enc = Enc.Replace(StringTable.Get(38181), StringTable.Get(38190));
							Enc = Enc.Replace(StringTable.Get(38193), StringTable.Get(38202));
							Enc = Enc.Replace(StringTable.Get(38205), "");
							// Deletes entry 38224, the same text the third path inserts at its
							// first step and again partway through; here it is discarded instead
							// of kept.
							Enc = Enc.Replace(StringTable.Get(38224), "");
							// Entry 26780 is mapped onward as the last step of this chain. The
							// third path also produces 26780 but has no such follow-up step, so
							// that text survives in its output.
							Enc = Enc.Replace(StringTable.Get(26780), StringTable.Get(496));
						}
					}
					else
					{
						// Uses > 0 rather than >= 0, and IndexOf reports the first match, so a
						// string that starts with the marker skips this path even if the marker
						// occurs again later. IndexOf with a string argument compares under the
						// current culture, while the Replace calls compare ordinally.
						if (Enc.IndexOf(StringTable.Get(32479), 0) > 0)
						{
							// Unlike the second path, this one does not remove its trigger marker
							// first; translation starts immediately, with the marker left to
							// whatever steps happen to match it.
							Enc = Enc.Replace(StringTable.Get(38227), StringTable.Get(38224));
							// Each substitute here lines up with one produced in the second path's
							// chain, though the patterns matched differ, so reordering must keep
							// both chains consistent if their outputs are meant to agree.
							Enc = Enc.Replace(StringTable.Get(38238), StringTable.Get(37653));
							Enc = Enc.Replace(StringTable.Get(38249), StringTable.Get(37665));
							Enc = Enc.Replace(StringTable.Get(38260), StringTable.Get(37677));
							Enc = Enc.Replace(StringTable.Get(38271), StringTable.Get(37689));
							Enc = Enc.Replace(StringTable.Get(38282), StringTable.Get(37701));
							Enc = Enc.Replace(StringTable.Get(38293), StringTable.Get(37713));
							Enc = Enc.Replace(StringTable.Get(38304), StringTable.Get(37734));
							Enc = Enc.Replace(StringTable.Get(38315), StringTable.Get(37746));
							Enc = Enc.Replace(StringTable.Get(38326), StringTable.Get(37758));
							Enc = Enc.Replace(StringTable.Get(38337), StringTable.Get(37770));
							Enc = Enc.Replace(StringTable.Get(38348), StringTable.Get(37782));
							// Deletions are interleaved with the substitutions; each shortens the
							// text and can bring separated characters together for a later
							// pattern.
							Enc = Enc.Replace(StringTable.Get(38359), "");
							Enc = Enc.Replace(StringTable.Get(38370), StringTable.Get(37830));
							Enc = Enc.Replace(StringTable.Get(38381), StringTable.Get(37842));
							Enc = Enc.Replace(StringTable.Get(38392), StringTable.Get(37854));
							Enc = Enc.Replace(StringTable.Get(38403), StringTable.Get(37866));
							Enc = Enc.Replace(StringTable.Get(38414), StringTable.Get(37878));
							Enc = Enc.Replace(StringTable.Get(38425), StringTable.Get(37890));
							Enc = Enc.Replace(StringTable.Get(38436), "");
							Enc = Enc.Replace(StringTable.Get(38447), StringTable.Get(37914));
							Enc = Enc.Replace(StringTable.Get(38458), StringTable.Get(37926));
							Enc = Enc.Replace(StringTable.Get(38469), StringTable.Get(37938));
							Enc = Enc.Replace(StringTable.Get(38480), StringTable.Get(37950));
							Enc = Enc.Replace(StringTable.Get(38491), StringTable.Get(37962));
							Enc = Enc.Replace(StringTable.Get(38502), StringTable.Get(37974));
							Enc = Enc.Replace(StringTable.Get(38513), StringTable.Get(37986));
							Enc = Enc.Replace(StringTable.Get(38524), StringTable.Get(37998));
							Enc = Enc.Replace(StringTable.Get(38535), StringTable.Get(38010));
							Enc = Enc.Replace(StringTable.Get(38546), StringTable.Get(38224));
							Enc = Enc.Replace(StringTable.Get(38557), StringTable.Get(38034));
							Enc = Enc.Replace(StringTable.Get(38568), StringTable.Get(38046));
							Enc = Enc.Replace(StringTable.Get(38579), StringTable.Get(38058));
							Enc = Enc.Replace(StringTable.Get(38590), StringTable.Get(38070));
							Enc = Enc.Replace(StringTable.Get(38601), StringTable.Get(38082));
							Enc = Enc.Replace(StringTable.Get(38612), StringTable.Get(38094));
							Enc = Enc.Replace(StringTable.Get(38623), "");
							Enc = Enc.Replace(StringTable.Get(38634), StringTable.Get(38118));
							Enc = Enc.Replace(StringTable.Get(38645), StringTable.Get(38130));
							Enc = Enc.Replace(StringTable.Get(38656), StringTable.Get(38142));
							Enc = Enc.Replace(StringTable.Get(38667), StringTable.Get(38154));
							Enc = Enc.Replace(StringTable.Get(38678), StringTable.Get(38166));
							Enc = Enc.Replace(StringTable.Get(38689), StringTable.Get(38202));
							// A long run of deletions starts here; it strips patterns outright
							// before the final block of substitutions that follows it.
							Enc = Enc.Replace(StringTable.Get(38700), "");
							Enc = Enc.Replace(StringTable.Get(38711), "");
							Enc = Enc.Replace(StringTable.Get(38722), "");
							Enc = Enc.Replace(StringTable.Get(38733), "");
							Enc = Enc.Replace(StringTable.Get(38744), "");
							Enc = Enc.Replace(StringTable.Get(38755), "");
							Enc = Enc.Replace(StringTable.Get(38766), "");
							Enc = Enc.Replace(StringTable.Get(38777), StringTable.Get(37188));
							Enc = Enc.Replace(StringTable.Get(38788), "");
							Enc = Enc.Replace(StringTable.Get(38799), "");
							Enc = Enc.Replace(StringTable.Get(38810), StringTable.Get(26783));
							Enc = Enc.Replace(StringTable.Get(38821), "");
							Enc = Enc.Replace(StringTable.Get(38832), "");
							Enc = Enc.Replace(StringTable.Get(38843), "");
							Enc = Enc.Replace(StringTable.Get(38854), "");
							Enc = Enc.Replace(StringTable.Get(38865), "");
							Enc = Enc.Replace(StringTable.Get(38876), "");
							Enc = Enc.Replace(StringTable.Get(38887), "");
							Enc = Enc.Replace(StringTable.Get(38898), "");
							Enc = Enc.Replace(StringTable.Get(38909), "");
							Enc = Enc.Replace(StringTable.Get(38920), StringTable.Get(37377));
							Enc = Enc.Replace(StringTable.Get(38931), "");
							Enc = Enc.Replace(StringTable.Get(38942), "");
							Enc = Enc.Replace(StringTable.Get(38953), "");
							Enc = Enc.Replace(StringTable.Get(38964), StringTable.Get(38975));
							Enc = Enc.Replace(StringTable.Get(38978), StringTable.Get(6923));
							Enc = Enc.Replace(StringTable.Get(38989), StringTable.Get(39000));
							Enc = Enc.Replace(StringTable.Get(39003), StringTable.Get(39014));
							// Produces entry 26780, which the second path would map onward in its
							// last step; this path leaves it as is.
							Enc = Enc.Replace(StringTable.Get(39017), StringTable.Get(26780));
							Enc = Enc.Replace(StringTable.Get(39028), StringTable.Get(39039));
							Enc = Enc.Replace(StringTable.Get(39044), StringTable.Get(39055));
							Enc = Enc.Replace(StringTable.Get(39058), StringTable.Get(32423));
							Enc = Enc.Replace(StringTable.Get(39069), StringTable.Get(39080));
							Enc = Enc.Replace(StringTable.Get(39083), StringTable.Get(39094));
							Enc = Enc.Replace(StringTable.Get(39097), StringTable.Get(39108));
							// Produces the text of entry 32479, the very marker that selects this
							// path, and a later step produces the second path's inner marker
							// 37068. Decrypt does not call itself, so such output is decoded
							// further only if a caller passes it back in, and the second path
							// would still need its outer marker.
							Enc = Enc.Replace(StringTable.Get(39111), StringTable.Get(32479));
							Enc = Enc.Replace(StringTable.Get(39122), StringTable.Get(34835));
							Enc = Enc.Replace(StringTable.Get(39133), StringTable.Get(36989));
							Enc = Enc.Replace(StringTable.Get(39144), StringTable.Get(32579));
							Enc = Enc.Replace(StringTable.Get(39155), StringTable.Get(37068));
							Enc = Enc.Replace(StringTable.Get(39166), StringTable.Get(32426));
							Enc = Enc.Replace(StringTable.Get(39177), StringTable.Get(39188));
							Enc = Enc.Replace(StringTable.Get(39191), StringTable.Get(39202));
							Enc = Enc.Replace(StringTable.Get(39205), StringTable.Get(39216));
							// The chain ends with a deletion. Each step here assigns Enc directly,
							// so an exception partway through would have left the earlier
							// replacements applied.
							Enc = Enc.Replace(StringTable.Get(39219), "");
						}
					}
				}
			}
			catch
			{
			}
		}
	}
}
