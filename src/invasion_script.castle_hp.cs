using UnityEngine;

public partial class invasion_script : MonoBehaviour 
{
	// ---------------------------------------
	// 城HP値セット
	// ---------------------------------------

	private void invasion_castle_hp_plus_set ()
	{
		
		// 城1    A1,A4,A7,A10,A13
		if (castle_stage_num == 1 || castle_stage_num == 39 || castle_stage_num == 77 
			              || castle_stage_num == 115 || castle_stage_num == 153)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 8;

		}


		// 城2    A2,A5,A8,A11,A14
		if (castle_stage_num == 2 || castle_stage_num == 40 || castle_stage_num == 78 
			              || castle_stage_num == 116 || castle_stage_num == 154)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 17;

		}


		// 城3    A3,A6,A9,A12,A15
		if (castle_stage_num == 3 || castle_stage_num == 41 || castle_stage_num == 79 
			              || castle_stage_num == 117 || castle_stage_num == 155)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 32;

		}


		// 城4    B1,B4,B7,B10,B13
		if (castle_stage_num == 4 || castle_stage_num == 42 || castle_stage_num == 80 
			              || castle_stage_num == 118 || castle_stage_num == 156)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 53;

		}


		// 城5    B2,B5,B8,B11,B14
		if (castle_stage_num == 5 || castle_stage_num == 43 || castle_stage_num == 81 
			              || castle_stage_num == 119 || castle_stage_num == 157)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 80;

		}


		// 城6    B3,B6,B9,B12,B15
		if (castle_stage_num == 6 || castle_stage_num == 44 || castle_stage_num == 82 
			              || castle_stage_num == 120 || castle_stage_num == 158)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 123;

		}


		// 城7    C1,C4,C7,C10,C13
		if (castle_stage_num == 7 || castle_stage_num == 45 || castle_stage_num == 83 
			              || castle_stage_num == 121 || castle_stage_num == 159)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 162;

		}


		// 城8    C2,C5,C8,C11,C14
		if (castle_stage_num == 8 || castle_stage_num == 46 || castle_stage_num == 84 
			              || castle_stage_num == 122 || castle_stage_num == 160)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 207;

		}


		// 城9    C3,C6,C9,C12,C15
		if (castle_stage_num == 9 || castle_stage_num == 47 || castle_stage_num == 85 
			              || castle_stage_num == 123 || castle_stage_num == 161)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 258;

		}


		// 城10    D1,D4,D7,D10,D13
		if (castle_stage_num == 10 || castle_stage_num == 48 || castle_stage_num == 86 
			              || castle_stage_num == 124 || castle_stage_num == 162)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 315;

		}


		// 城11    D2,D5,D8,D11,D14
		if (castle_stage_num == 11 || castle_stage_num == 49 || castle_stage_num == 87 
			              || castle_stage_num == 125 || castle_stage_num == 163)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 403;
		
		}


		// 城12    D3,D6,D9,D12,D15
		if (castle_stage_num == 12 || castle_stage_num == 50 || castle_stage_num == 88 
			              || castle_stage_num == 126 || castle_stage_num == 164)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 472;
		
		}


		// 城13    E1,E4,E7,E10,E13
		if (castle_stage_num == 13 || castle_stage_num == 51 || castle_stage_num == 89 
			              || castle_stage_num == 127 || castle_stage_num == 165)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 547;

		}


		// 城14    E2,E5,E8,E11,E14
		if (castle_stage_num == 14 || castle_stage_num == 52 || castle_stage_num == 90 
			              || castle_stage_num == 128 || castle_stage_num == 166)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 628;

		}


		// 城15    E3,E6,E9,E12,E15
		if (castle_stage_num == 15 || castle_stage_num == 53 || castle_stage_num == 91 
			              || castle_stage_num == 129 || castle_stage_num == 167)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 715;

		}


		// 城16    F1,F4,F7,F10,F13
		if (castle_stage_num == 16 || castle_stage_num == 54 || castle_stage_num == 92 
			              || castle_stage_num == 130 || castle_stage_num == 168)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 868;

		}


		// 城17    F2,F5,F8,F11,F14
		if (castle_stage_num == 17 || castle_stage_num == 55 || castle_stage_num == 93 
			              || castle_stage_num == 131 || castle_stage_num == 169)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 967;

		}


		// 城18    F3,F6,F9,F12,F15
		if (castle_stage_num == 18 || castle_stage_num == 56 || castle_stage_num == 94 
			              || castle_stage_num == 132 || castle_stage_num == 170)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1072;

		}


		// 城19    G1,G4,G7,G10,G13
		if (castle_stage_num == 19 || castle_stage_num == 57 || castle_stage_num == 95 
			              || castle_stage_num == 133 || castle_stage_num == 171)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1183;

		}


		// 城20    G2,G5,G8,G11,G14
		if (castle_stage_num == 20 || castle_stage_num == 58 || castle_stage_num == 96 
			              || castle_stage_num == 134 || castle_stage_num == 172)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1300;

		}


		// 城21    G3,G6,G9,G12,G15
		if (castle_stage_num == 21 || castle_stage_num == 59 || castle_stage_num == 97 
			              || castle_stage_num == 135 || castle_stage_num == 173)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1523;

		}


		// 城22    H1,H4,H7,H10,H13
		if (castle_stage_num == 22 || castle_stage_num == 60 || castle_stage_num == 98 
			              || castle_stage_num == 136 || castle_stage_num == 174)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1652;

		}


		// 城23    H2,H5,H8,H11,H14
		if (castle_stage_num == 23 || castle_stage_num == 61 || castle_stage_num == 99 
			              || castle_stage_num == 137 || castle_stage_num == 175)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1787;

		}


		// 城24    H3,H6,H9,H12,H15
		if (castle_stage_num == 24 || castle_stage_num == 62 || castle_stage_num == 100 
			              || castle_stage_num == 138 || castle_stage_num == 176)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 1928;

		}


		// 城25    I1,I4,I7,I10,I13
		if (castle_stage_num == 25 || castle_stage_num == 63 || castle_stage_num == 101 
			              || castle_stage_num == 139 || castle_stage_num == 177)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2075;

		}


		// 城26    I2,I5,I8,I11,I14
		if (castle_stage_num == 26 || castle_stage_num == 64 || castle_stage_num == 102 
			              || castle_stage_num == 140 || castle_stage_num == 178)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2428;

		}


		// 城27    I3,I6,I9,I12,I15
		if (castle_stage_num == 27 || castle_stage_num == 65 || castle_stage_num == 103 
			              || castle_stage_num == 141 || castle_stage_num == 179)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2587;

		}


		// 城28    J1,J4,J7,J10,J13
		if (castle_stage_num == 28 || castle_stage_num == 66 || castle_stage_num == 104 
			              || castle_stage_num == 142 || castle_stage_num == 180)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2752;

		}


		// 城29    J2,J5,J8,J11,J14
		if (castle_stage_num == 29 || castle_stage_num == 67 || castle_stage_num == 105 
			              || castle_stage_num == 143 || castle_stage_num == 181)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 2923;

		}


		// 城30    J3,J6,J9,J12,J15
		if (castle_stage_num == 30 || castle_stage_num == 68 || castle_stage_num == 106 
			              || castle_stage_num == 144 || castle_stage_num == 182)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3100;

		}


		// 城31    K1,K4,K7,K10,K13
		if (castle_stage_num == 31 || castle_stage_num == 69 || castle_stage_num == 107 
			              || castle_stage_num == 145 || castle_stage_num == 183)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3583;

		}


		// 城32    K2,K5,K8,K11,K14
		if (castle_stage_num == 32 || castle_stage_num == 70 || castle_stage_num == 108 
			              || castle_stage_num == 146 || castle_stage_num == 184)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3772;

		}


		// 城33    K3,K6,K9,K12,K15
		if (castle_stage_num == 33 || castle_stage_num == 71 || castle_stage_num == 109 
			              || castle_stage_num == 147 || castle_stage_num == 185)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 3967;

		}


		// 城34    L1,L4,L7,L10,L13
		if (castle_stage_num == 34 || castle_stage_num == 72 || castle_stage_num == 110 
			              || castle_stage_num == 148 || castle_stage_num == 186)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 4168;

		}


		// 城35    L2,L5,L8,L11,L14
		if (castle_stage_num == 35 || castle_stage_num == 73 || castle_stage_num == 111 
			              || castle_stage_num == 149 || castle_stage_num == 187)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 4975;

		}


		// 城36    L3,L6,L9,L12,L15
		if (castle_stage_num == 36 || castle_stage_num == 74 || castle_stage_num == 112 
			              || castle_stage_num == 150 || castle_stage_num == 188)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 5188;

		}


		// 城37    M1,M4,M7,M10,M13
		if (castle_stage_num == 37 || castle_stage_num == 75 || castle_stage_num == 113 
			              || castle_stage_num == 151 || castle_stage_num == 189)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 5407;

		}


		// 城38    M2,M5,M8,M11,M14
		if (castle_stage_num == 38 || castle_stage_num == 76 || castle_stage_num == 114 
			              || castle_stage_num == 152 || castle_stage_num == 190)
		{

			// 城耐久力 設定
			invasion_castle_hp_plus = 5632;

		}


	}

	// ---------------------------------------

}
