using UnityEngine;

public partial class invasion_script : MonoBehaviour 
{
	// ---------------------------------------
	// 城HP値セット
	// ---------------------------------------

	private void invasion_castle_hp_plus_set ()
	{
		
		// 城1    A1,A4,A7,A10,A13
		if (csstle_hp_num_int == 1 || csstle_hp_num_int == 39 || csstle_hp_num_int == 77 
			              || csstle_hp_num_int == 115 || csstle_hp_num_int == 153)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 8;

		}


		// 城2    A2,A5,A8,A11,A14
		if (csstle_hp_num_int == 2 || csstle_hp_num_int == 40 || csstle_hp_num_int == 78 
			              || csstle_hp_num_int == 116 || csstle_hp_num_int == 154)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 17;

		}


		// 城3    A3,A6,A9,A12,A15
		if (csstle_hp_num_int == 3 || csstle_hp_num_int == 41 || csstle_hp_num_int == 79 
			              || csstle_hp_num_int == 117 || csstle_hp_num_int == 155)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 32;

		}


		// 城4    B1,B4,B7,B10,B13
		if (csstle_hp_num_int == 4 || csstle_hp_num_int == 42 || csstle_hp_num_int == 80 
			              || csstle_hp_num_int == 118 || csstle_hp_num_int == 156)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 53;

		}


		// 城5    B2,B5,B8,B11,B14
		if (csstle_hp_num_int == 5 || csstle_hp_num_int == 43 || csstle_hp_num_int == 81 
			              || csstle_hp_num_int == 119 || csstle_hp_num_int == 157)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 80;

		}


		// 城6    B3,B6,B9,B12,B15
		if (csstle_hp_num_int == 6 || csstle_hp_num_int == 44 || csstle_hp_num_int == 82 
			              || csstle_hp_num_int == 120 || csstle_hp_num_int == 158)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 123;

		}


		// 城7    C1,C4,C7,C10,C13
		if (csstle_hp_num_int == 7 || csstle_hp_num_int == 45 || csstle_hp_num_int == 83 
			              || csstle_hp_num_int == 121 || csstle_hp_num_int == 159)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 162;

		}


		// 城8    C2,C5,C8,C11,C14
		if (csstle_hp_num_int == 8 || csstle_hp_num_int == 46 || csstle_hp_num_int == 84 
			              || csstle_hp_num_int == 122 || csstle_hp_num_int == 160)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 207;

		}


		// 城9    C3,C6,C9,C12,C15
		if (csstle_hp_num_int == 9 || csstle_hp_num_int == 47 || csstle_hp_num_int == 85 
			              || csstle_hp_num_int == 123 || csstle_hp_num_int == 161)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 258;

		}


		// 城10    D1,D4,D7,D10,D13
		if (csstle_hp_num_int == 10 || csstle_hp_num_int == 48 || csstle_hp_num_int == 86 
			              || csstle_hp_num_int == 124 || csstle_hp_num_int == 162)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 315;

		}


		// 城11    D2,D5,D8,D11,D14
		if (csstle_hp_num_int == 11 || csstle_hp_num_int == 49 || csstle_hp_num_int == 87 
			              || csstle_hp_num_int == 125 || csstle_hp_num_int == 163)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 403;
		
		}


		// 城12    D3,D6,D9,D12,D15
		if (csstle_hp_num_int == 12 || csstle_hp_num_int == 50 || csstle_hp_num_int == 88 
			              || csstle_hp_num_int == 126 || csstle_hp_num_int == 164)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 472;
		
		}


		// 城13    E1,E4,E7,E10,E13
		if (csstle_hp_num_int == 13 || csstle_hp_num_int == 51 || csstle_hp_num_int == 89 
			              || csstle_hp_num_int == 127 || csstle_hp_num_int == 165)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 547;

		}


		// 城14    E2,E5,E8,E11,E14
		if (csstle_hp_num_int == 14 || csstle_hp_num_int == 52 || csstle_hp_num_int == 90 
			              || csstle_hp_num_int == 128 || csstle_hp_num_int == 166)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 628;

		}


		// 城15    E3,E6,E9,E12,E15
		if (csstle_hp_num_int == 15 || csstle_hp_num_int == 53 || csstle_hp_num_int == 91 
			              || csstle_hp_num_int == 129 || csstle_hp_num_int == 167)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 715;

		}


		// 城16    F1,F4,F7,F10,F13
		if (csstle_hp_num_int == 16 || csstle_hp_num_int == 54 || csstle_hp_num_int == 92 
			              || csstle_hp_num_int == 130 || csstle_hp_num_int == 168)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 868;

		}


		// 城17    F2,F5,F8,F11,F14
		if (csstle_hp_num_int == 17 || csstle_hp_num_int == 55 || csstle_hp_num_int == 93 
			              || csstle_hp_num_int == 131 || csstle_hp_num_int == 169)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 967;

		}


		// 城18    F3,F6,F9,F12,F15
		if (csstle_hp_num_int == 18 || csstle_hp_num_int == 56 || csstle_hp_num_int == 94 
			              || csstle_hp_num_int == 132 || csstle_hp_num_int == 170)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1072;

		}


		// 城19    G1,G4,G7,G10,G13
		if (csstle_hp_num_int == 19 || csstle_hp_num_int == 57 || csstle_hp_num_int == 95 
			              || csstle_hp_num_int == 133 || csstle_hp_num_int == 171)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1183;

		}


		// 城20    G2,G5,G8,G11,G14
		if (csstle_hp_num_int == 20 || csstle_hp_num_int == 58 || csstle_hp_num_int == 96 
			              || csstle_hp_num_int == 134 || csstle_hp_num_int == 172)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1300;

		}


		// 城21    G3,G6,G9,G12,G15
		if (csstle_hp_num_int == 21 || csstle_hp_num_int == 59 || csstle_hp_num_int == 97 
			              || csstle_hp_num_int == 135 || csstle_hp_num_int == 173)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1523;

		}


		// 城22    H1,H4,H7,H10,H13
		if (csstle_hp_num_int == 22 || csstle_hp_num_int == 60 || csstle_hp_num_int == 98 
			              || csstle_hp_num_int == 136 || csstle_hp_num_int == 174)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1652;

		}


		// 城23    H2,H5,H8,H11,H14
		if (csstle_hp_num_int == 23 || csstle_hp_num_int == 61 || csstle_hp_num_int == 99 
			              || csstle_hp_num_int == 137 || csstle_hp_num_int == 175)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1787;

		}


		// 城24    H3,H6,H9,H12,H15
		if (csstle_hp_num_int == 24 || csstle_hp_num_int == 62 || csstle_hp_num_int == 100 
			              || csstle_hp_num_int == 138 || csstle_hp_num_int == 176)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1928;

		}


		// 城25    I1,I4,I7,I10,I13
		if (csstle_hp_num_int == 25 || csstle_hp_num_int == 63 || csstle_hp_num_int == 101 
			              || csstle_hp_num_int == 139 || csstle_hp_num_int == 177)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2075;

		}


		// 城26    I2,I5,I8,I11,I14
		if (csstle_hp_num_int == 26 || csstle_hp_num_int == 64 || csstle_hp_num_int == 102 
			              || csstle_hp_num_int == 140 || csstle_hp_num_int == 178)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2428;

		}


		// 城27    I3,I6,I9,I12,I15
		if (csstle_hp_num_int == 27 || csstle_hp_num_int == 65 || csstle_hp_num_int == 103 
			              || csstle_hp_num_int == 141 || csstle_hp_num_int == 179)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2587;

		}


		// 城28    J1,J4,J7,J10,J13
		if (csstle_hp_num_int == 28 || csstle_hp_num_int == 66 || csstle_hp_num_int == 104 
			              || csstle_hp_num_int == 142 || csstle_hp_num_int == 180)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2752;

		}


		// 城29    J2,J5,J8,J11,J14
		if (csstle_hp_num_int == 29 || csstle_hp_num_int == 67 || csstle_hp_num_int == 105 
			              || csstle_hp_num_int == 143 || csstle_hp_num_int == 181)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2923;

		}


		// 城30    J3,J6,J9,J12,J15
		if (csstle_hp_num_int == 30 || csstle_hp_num_int == 68 || csstle_hp_num_int == 106 
			              || csstle_hp_num_int == 144 || csstle_hp_num_int == 182)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3100;

		}


		// 城31    K1,K4,K7,K10,K13
		if (csstle_hp_num_int == 31 || csstle_hp_num_int == 69 || csstle_hp_num_int == 107 
			              || csstle_hp_num_int == 145 || csstle_hp_num_int == 183)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3583;

		}


		// 城32    K2,K5,K8,K11,K14
		if (csstle_hp_num_int == 32 || csstle_hp_num_int == 70 || csstle_hp_num_int == 108 
			              || csstle_hp_num_int == 146 || csstle_hp_num_int == 184)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3772;

		}


		// 城33    K3,K6,K9,K12,K15
		if (csstle_hp_num_int == 33 || csstle_hp_num_int == 71 || csstle_hp_num_int == 109 
			              || csstle_hp_num_int == 147 || csstle_hp_num_int == 185)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3967;

		}


		// 城34    L1,L4,L7,L10,L13
		if (csstle_hp_num_int == 34 || csstle_hp_num_int == 72 || csstle_hp_num_int == 110 
			              || csstle_hp_num_int == 148 || csstle_hp_num_int == 186)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 4168;

		}


		// 城35    L2,L5,L8,L11,L14
		if (csstle_hp_num_int == 35 || csstle_hp_num_int == 73 || csstle_hp_num_int == 111 
			              || csstle_hp_num_int == 149 || csstle_hp_num_int == 187)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 4975;

		}


		// 城36    L3,L6,L9,L12,L15
		if (csstle_hp_num_int == 36 || csstle_hp_num_int == 74 || csstle_hp_num_int == 112 
			              || csstle_hp_num_int == 150 || csstle_hp_num_int == 188)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 5188;

		}


		// 城37    M1,M4,M7,M10,M13
		if (csstle_hp_num_int == 37 || csstle_hp_num_int == 75 || csstle_hp_num_int == 113 
			              || csstle_hp_num_int == 151 || csstle_hp_num_int == 189)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 5407;

		}


		// 城38    M2,M5,M8,M11,M14
		if (csstle_hp_num_int == 38 || csstle_hp_num_int == 76 || csstle_hp_num_int == 114 
			              || csstle_hp_num_int == 152 || csstle_hp_num_int == 190)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 5632;

		}


	}

	// ---------------------------------------

}
