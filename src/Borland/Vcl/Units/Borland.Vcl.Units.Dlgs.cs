/*
 * Publishes fixed 16-bit unsigned identifier values. One set is a span bounded by ctlFirst and
 * ctlLast and filled by back-to-back blocks of numbered names from 1024 upward; the other is a
 * separate run of ORD-suffixed values from 1536. Because the fields are const, each value is
 * compiled into the code that reads it, so callers must be rebuilt after any value here changes.
 * The class constructor only forces the base runtime unit to initialize before this unit's empty
 * initializer, and a private nested class ties two names to the tagCRGB struct.
 */
namespace Borland.Vcl.Units
{
	using System;

	public sealed class Dlgs
	{
		/// <summary>
		/// ctlFirst and ctlLast bound the span: 1279 - 1024 + 1 gives 256 values, and every
		/// numbered block below falls inside it, the highest being scr8 at 1175. Each int literal
		/// is cast to UInt16, so a value above 65535 would be rejected at compile time.
		/// </summary>
		public const System.UInt16 ctlFirst = (System.UInt16)(1024);
		public const System.UInt16 ctlLast = (System.UInt16)(1279);
		/// <summary>
		/// Blocks follow one another with no gaps, each starting one past the last value of the
		/// block before, and psh1 opens at ctlFirst. The sixteen psh values cover 1024 to 1039.
		/// </summary>
		public const System.UInt16 psh1 = (System.UInt16)(1024);
		public const System.UInt16 psh2 = (System.UInt16)(1025);
		public const System.UInt16 psh3 = (System.UInt16)(1026);
		public const System.UInt16 psh4 = (System.UInt16)(1027);
		public const System.UInt16 psh5 = (System.UInt16)(1028);
		public const System.UInt16 psh6 = (System.UInt16)(1029);
		public const System.UInt16 psh7 = (System.UInt16)(1030);
		public const System.UInt16 psh8 = (System.UInt16)(1031);
		public const System.UInt16 psh9 = (System.UInt16)(1032);
		public const System.UInt16 psh10 = (System.UInt16)(1033);
		public const System.UInt16 psh11 = (System.UInt16)(1034);
		public const System.UInt16 psh12 = (System.UInt16)(1035);
		public const System.UInt16 psh13 = (System.UInt16)(1036);
		public const System.UInt16 psh14 = (System.UInt16)(1037);
		public const System.UInt16 psh15 = (System.UInt16)(1038);
		/// <summary>
		/// pshHelp carries the same value as psh15 (1038), so a handler that tests either name
		/// matches the same number. The two names cannot both be case labels in one switch, because
		/// the compiler rejects duplicate case values.
		/// </summary>
		public const System.UInt16 pshHelp = (System.UInt16)(1038);
		public const System.UInt16 psh16 = (System.UInt16)(1039);
		/// <summary>
		/// Sixteen values, 1040 to 1055, starting at psh16 + 1.
		/// </summary>
		public const System.UInt16 chx1 = (System.UInt16)(1040);
		public const System.UInt16 chx2 = (System.UInt16)(1041);
		public const System.UInt16 chx3 = (System.UInt16)(1042);
		public const System.UInt16 chx4 = (System.UInt16)(1043);
		public const System.UInt16 chx5 = (System.UInt16)(1044);
		public const System.UInt16 chx6 = (System.UInt16)(1045);
		public const System.UInt16 chx7 = (System.UInt16)(1046);
		public const System.UInt16 chx8 = (System.UInt16)(1047);
		public const System.UInt16 chx9 = (System.UInt16)(1048);
		public const System.UInt16 chx10 = (System.UInt16)(1049);
		public const System.UInt16 chx11 = (System.UInt16)(1050);
		public const System.UInt16 chx12 = (System.UInt16)(1051);
		public const System.UInt16 chx13 = (System.UInt16)(1052);
		public const System.UInt16 chx14 = (System.UInt16)(1053);
		public const System.UInt16 chx15 = (System.UInt16)(1054);
		public const System.UInt16 chx16 = (System.UInt16)(1055);
		/// <summary>
		/// Sixteen values, 1056 to 1071, starting at chx16 + 1.
		/// </summary>
		public const System.UInt16 rad1 = (System.UInt16)(1056);
		public const System.UInt16 rad2 = (System.UInt16)(1057);
		public const System.UInt16 rad3 = (System.UInt16)(1058);
		public const System.UInt16 rad4 = (System.UInt16)(1059);
		public const System.UInt16 rad5 = (System.UInt16)(1060);
		public const System.UInt16 rad6 = (System.UInt16)(1061);
		public const System.UInt16 rad7 = (System.UInt16)(1062);
		public const System.UInt16 rad8 = (System.UInt16)(1063);
		public const System.UInt16 rad9 = (System.UInt16)(1064);
		public const System.UInt16 rad10 = (System.UInt16)(1065);
		public const System.UInt16 rad11 = (System.UInt16)(1066);
		public const System.UInt16 rad12 = (System.UInt16)(1067);
		public const System.UInt16 rad13 = (System.UInt16)(1068);
		public const System.UInt16 rad14 = (System.UInt16)(1069);
		public const System.UInt16 rad15 = (System.UInt16)(1070);
		public const System.UInt16 rad16 = (System.UInt16)(1071);
		/// <summary>
		/// The grp, frm, rct and ico blocks hold four values each: 1072-1075, 1076-1079, 1080-1083
		/// and 1084-1087.
		/// </summary>
		public const System.UInt16 grp1 = (System.UInt16)(1072);
		public const System.UInt16 grp2 = (System.UInt16)(1073);
		public const System.UInt16 grp3 = (System.UInt16)(1074);
		public const System.UInt16 grp4 = (System.UInt16)(1075);
		public const System.UInt16 frm1 = (System.UInt16)(1076);
		public const System.UInt16 frm2 = (System.UInt16)(1077);
		public const System.UInt16 frm3 = (System.UInt16)(1078);
		public const System.UInt16 frm4 = (System.UInt16)(1079);
		public const System.UInt16 rct1 = (System.UInt16)(1080);
		public const System.UInt16 rct2 = (System.UInt16)(1081);
		public const System.UInt16 rct3 = (System.UInt16)(1082);
		public const System.UInt16 rct4 = (System.UInt16)(1083);
		public const System.UInt16 ico1 = (System.UInt16)(1084);
		public const System.UInt16 ico2 = (System.UInt16)(1085);
		public const System.UInt16 ico3 = (System.UInt16)(1086);
		public const System.UInt16 ico4 = (System.UInt16)(1087);
		/// <summary>
		/// This block is twice the usual size, with 32 values from 1088 to 1119.
		/// </summary>
		public const System.UInt16 stc1 = (System.UInt16)(1088);
		public const System.UInt16 stc2 = (System.UInt16)(1089);
		public const System.UInt16 stc3 = (System.UInt16)(1090);
		public const System.UInt16 stc4 = (System.UInt16)(1091);
		public const System.UInt16 stc5 = (System.UInt16)(1092);
		public const System.UInt16 stc6 = (System.UInt16)(1093);
		public const System.UInt16 stc7 = (System.UInt16)(1094);
		public const System.UInt16 stc8 = (System.UInt16)(1095);
		public const System.UInt16 stc9 = (System.UInt16)(1096);
		public const System.UInt16 stc10 = (System.UInt16)(1097);
		public const System.UInt16 stc11 = (System.UInt16)(1098);
		public const System.UInt16 stc12 = (System.UInt16)(1099);
		public const System.UInt16 stc13 = (System.UInt16)(1100);
		public const System.UInt16 stc14 = (System.UInt16)(1101);
		public const System.UInt16 stc15 = (System.UInt16)(1102);
		public const System.UInt16 stc16 = (System.UInt16)(1103);
		public const System.UInt16 stc17 = (System.UInt16)(1104);
		public const System.UInt16 stc18 = (System.UInt16)(1105);
		public const System.UInt16 stc19 = (System.UInt16)(1106);
		public const System.UInt16 stc20 = (System.UInt16)(1107);
		public const System.UInt16 stc21 = (System.UInt16)(1108);
		public const System.UInt16 stc22 = (System.UInt16)(1109);
		public const System.UInt16 stc23 = (System.UInt16)(1110);
		public const System.UInt16 stc24 = (System.UInt16)(1111);
		public const System.UInt16 stc25 = (System.UInt16)(1112);
		public const System.UInt16 stc26 = (System.UInt16)(1113);
		public const System.UInt16 stc27 = (System.UInt16)(1114);
		public const System.UInt16 stc28 = (System.UInt16)(1115);
		public const System.UInt16 stc29 = (System.UInt16)(1116);
		public const System.UInt16 stc30 = (System.UInt16)(1117);
		public const System.UInt16 stc31 = (System.UInt16)(1118);
		public const System.UInt16 stc32 = (System.UInt16)(1119);
		/// <summary>
		/// The lst, cmb and edt blocks return to sixteen values each: 1120-1135, 1136-1151 and
		/// 1152-1167.
		/// </summary>
		public const System.UInt16 lst1 = (System.UInt16)(1120);
		public const System.UInt16 lst2 = (System.UInt16)(1121);
		public const System.UInt16 lst3 = (System.UInt16)(1122);
		public const System.UInt16 lst4 = (System.UInt16)(1123);
		public const System.UInt16 lst5 = (System.UInt16)(1124);
		public const System.UInt16 lst6 = (System.UInt16)(1125);
		public const System.UInt16 lst7 = (System.UInt16)(1126);
		public const System.UInt16 lst8 = (System.UInt16)(1127);
		public const System.UInt16 lst9 = (System.UInt16)(1128);
		public const System.UInt16 lst10 = (System.UInt16)(1129);
		public const System.UInt16 lst11 = (System.UInt16)(1130);
		public const System.UInt16 lst12 = (System.UInt16)(1131);
		public const System.UInt16 lst13 = (System.UInt16)(1132);
		public const System.UInt16 lst14 = (System.UInt16)(1133);
		public const System.UInt16 lst15 = (System.UInt16)(1134);
		public const System.UInt16 lst16 = (System.UInt16)(1135);
		public const System.UInt16 cmb1 = (System.UInt16)(1136);
		public const System.UInt16 cmb2 = (System.UInt16)(1137);
		public const System.UInt16 cmb3 = (System.UInt16)(1138);
		public const System.UInt16 cmb4 = (System.UInt16)(1139);
		public const System.UInt16 cmb5 = (System.UInt16)(1140);
		public const System.UInt16 cmb6 = (System.UInt16)(1141);
		public const System.UInt16 cmb7 = (System.UInt16)(1142);
		public const System.UInt16 cmb8 = (System.UInt16)(1143);
		public const System.UInt16 cmb9 = (System.UInt16)(1144);
		public const System.UInt16 cmb10 = (System.UInt16)(1145);
		public const System.UInt16 cmb11 = (System.UInt16)(1146);
		public const System.UInt16 cmb12 = (System.UInt16)(1147);
		public const System.UInt16 cmb13 = (System.UInt16)(1148);
		public const System.UInt16 cmb14 = (System.UInt16)(1149);
		public const System.UInt16 cmb15 = (System.UInt16)(1150);
		public const System.UInt16 cmb16 = (System.UInt16)(1151);
		public const System.UInt16 edt1 = (System.UInt16)(1152);
		public const System.UInt16 edt2 = (System.UInt16)(1153);
		public const System.UInt16 edt3 = (System.UInt16)(1154);
		public const System.UInt16 edt4 = (System.UInt16)(1155);
		public const System.UInt16 edt5 = (System.UInt16)(1156);
		public const System.UInt16 edt6 = (System.UInt16)(1157);
		public const System.UInt16 edt7 = (System.UInt16)(1158);
		public const System.UInt16 edt8 = (System.UInt16)(1159);
		public const System.UInt16 edt9 = (System.UInt16)(1160);
		public const System.UInt16 edt10 = (System.UInt16)(1161);
		public const System.UInt16 edt11 = (System.UInt16)(1162);
		public const System.UInt16 edt12 = (System.UInt16)(1163);
		public const System.UInt16 edt13 = (System.UInt16)(1164);
		public const System.UInt16 edt14 = (System.UInt16)(1165);
		public const System.UInt16 edt15 = (System.UInt16)(1166);
		public const System.UInt16 edt16 = (System.UInt16)(1167);
		/// <summary>
		/// The last block has eight values, 1168 to 1175. That leaves 1176 to 1279, which is 104
		/// values of the span, with no name here. A block added after this one must end at or below
		/// ctlLast to stay inside the span.
		/// </summary>
		public const System.UInt16 scr1 = (System.UInt16)(1168);
		public const System.UInt16 scr2 = (System.UInt16)(1169);
		public const System.UInt16 scr3 = (System.UInt16)(1170);
		public const System.UInt16 scr4 = (System.UInt16)(1171);
		public const System.UInt16 scr5 = (System.UInt16)(1172);
		public const System.UInt16 scr6 = (System.UInt16)(1173);
		public const System.UInt16 scr7 = (System.UInt16)(1174);
		public const System.UInt16 scr8 = (System.UInt16)(1175);
		/// <summary>
		/// These values start at 1536, above ctlLast, so they cannot collide with any number in the
		/// 1024-1279 span. The values from 1536 through 1544 are consecutive.
		/// </summary>
		public const System.UInt16 FILEOPENORD = (System.UInt16)(1536);
		public const System.UInt16 MULTIFILEOPENORD = (System.UInt16)(1537);
		public const System.UInt16 PRINTDLGORD = (System.UInt16)(1538);
		public const System.UInt16 PRNSETUPDLGORD = (System.UInt16)(1539);
		public const System.UInt16 FINDDLGORD = (System.UInt16)(1540);
		public const System.UInt16 REPLACEDLGORD = (System.UInt16)(1541);
		public const System.UInt16 FONTDLGORD = (System.UInt16)(1542);
		public const System.UInt16 FORMATDLGORD31 = (System.UInt16)(1543);
		public const System.UInt16 FORMATDLGORD30 = (System.UInt16)(1544);
		/// <summary>
		/// 1545 is skipped, so offsets from FILEOPENORD are not contiguous: FILEOPENORD + 10 is
		/// 1546, this constant, while FILEOPENORD + 9 has no name here.
		/// </summary>
		public const System.UInt16 PAGESETUPDLGORD = (System.UInt16)(1546);
		/// <summary>
		/// This is the highest value in the run, one past PAGESETUPDLGORD.
		/// </summary>
		public const System.UInt16 NEWFILEOPENORD = (System.UInt16)(1547);

		/// <summary>
		/// Forces only the base runtime unit's static constructor to run before this unit's
		/// initializer. Reading a const field does not trigger this constructor, since the value is
		/// fixed at compile time.
		/// </summary>
		static Dlgs()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeDlgsUnit();
		}

		/// <summary>
		/// Public and empty, so calling it does nothing beyond triggering the class constructor on
		/// the first use of the type.
		/// </summary>
		public static void InitializeDlgsUnit()
		{
		}

		/// <summary>
		/// Both field names map to one layout: tagCRGB and CRGB are each fields of type tagCRGB.
		/// </summary>
		private class ColorStructAliases
		{
			internal Borland.Vcl.Units.tagCRGB tagCRGB;
			internal Borland.Vcl.Units.tagCRGB CRGB;
		} //ColorStructAliases
	} //Dlgs
} //Borland.Vcl.Units
