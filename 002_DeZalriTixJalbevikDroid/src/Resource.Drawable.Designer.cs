#pragma warning disable 1591

namespace De.ZalriTix.Jalbevik.Droid {
	
	
	/// <summary>
	/// Contains application-specific resources. This class is automatically generated and will destroy all changes made.
	/// </summary>
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int a106_KoerperschemaFrau = 2131230726;
			
			public const int a107_KoerperschemaMann = 2131230727;
			
			public const int a10_Bestaetigungsmail = 2131230728;
			
			public const int a11_Email_bestaetigt = 2131230729;
			
			public const int a130_PrimerZiele = 2131230730;
			
			public const int a132_FrauPrimer = 2131230731;
			
			public const int a133_Primer = 2131230732;
			
			public const int a134_FoxiPrimer = 2131230733;
			
			public const int a145_BewegungsmusterStress = 2131230734;
			
			public const int a147_Selbstwahrnehmung = 2131230735;
			
			public const int a155_negativePrimer = 2131230736;
			
			public const int a160_Gefuehlsbilanz_Foxi = 2131230737;
			
			public const int a168_Helfer = 2131230738;
			
			public const int a16_Uebungsprogramm_Hyperakusis_1 = 2131230739;
			
			public const int a172_Helfernetz = 2131230740;
			
			public const int a174_VertraueinDich = 2131230741;
			
			public const int a181_Rucksack = 2131230742;
			
			public const int a189_mentalesTraining = 2131230743;
			
			public const int a191_mentalesTraining = 2131230744;
			
			public const int a199_MeineZiele = 2131230745;
			
			public const int a19_Uebungsprogramm_Hyperakusis_4 = 2131230746;
			
			public const int a20_Uebungsprogramm_Hyperakusis_5 = 2131230747;
			
			public const int a235_1 = 2131230748;
			
			public const int a235_2 = 2131230749;
			
			public const int a235_3 = 2131230750;
			
			public const int a238_Stressabbau = 2131230751;
			
			public const int a25_Uebungsprogramm_Schlafstoerung_Einschlaf_2 = 2131230752;
			
			public const int a26_Foxi_Nacht = 2131230753;
			
			public const int a273_unbewusst = 2131230754;
			
			public const int a275_negHaltungen = 2131230755;
			
			public const int a279_Haltungenaendern = 2131230756;
			
			public const int a285_Haltungaendern = 2131230757;
			
			public const int a29_Uebungsprogramm_Schlafstoerung_Durchschlaf_2 = 2131230758;
			
			public const int a2_Willkommen = 2131230759;
			
			public const int a306_Helfer = 2131230760;
			
			public const int a310_Staerken = 2131230761;
			
			public const int a312_Kalender = 2131230762;
			
			public const int a316_Foxi_Sessel = 2131230763;
			
			public const int a321_Laufen = 2131230764;
			
			public const int a322_Laufband = 2131230765;
			
			public const int a330_WolkeplusminusBernd = 2131230766;
			
			public const int a331_Foxi_Gedankenblase = 2131230767;
			
			public const int a339_Planer_Smiley = 2131230768;
			
			public const int a343_Distanz_Akzeptanz = 2131230769;
			
			public const int a34_Uebungsprogramm_CMD_2 = 2131230770;
			
			public const int a353_Kommunikation = 2131230771;
			
			public const int a361_Karte = 2131230772;
			
			public const int a365_Weg = 2131230773;
			
			public const int a381_neg_Emotionen = 2131230774;
			
			public const int a42_Uebungsprogramm_Hoerminderung_3_1_check = 2131230775;
			
			public const int a44_Uebungsprogramm_Hoerminderung_3_2_check = 2131230776;
			
			public const int a46_Wunsch = 2131230777;
			
			public const int a48_Uebungsprogramm_Hoerminderung_3_4_check = 2131230778;
			
			public const int a49_Uebungsprogramm_Hoerminderung_4 = 2131230779;
			
			public const int a62_Kompass = 2131230780;
			
			public const int a63_Aufmerksamkeitslenker = 2131230781;
			
			public const int a64_Ziel_Berg = 2131230782;
			
			public const int a67_Foxi = 2131230783;
			
			public const int a72_Waage = 2131230784;
			
			public const int a73_Haltungen = 2131230785;
			
			public const int a99_Zielerreichen = 2131230786;
			
			public const int a9_Uebungsprogramm_Sound3 = 2131230787;
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230788;
			
			public const int abc_action_bar_item_background_material = 2131230789;
			
			public const int abc_btn_borderless_material = 2131230790;
			
			public const int abc_btn_check_material = 2131230791;
			
			public const int abc_btn_check_material_anim = 2131230792;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131230793;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131230794;
			
			public const int abc_btn_colored_material = 2131230795;
			
			public const int abc_btn_default_mtrl_shape = 2131230796;
			
			public const int abc_btn_radio_material = 2131230797;
			
			public const int abc_btn_radio_material_anim = 2131230798;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230799;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230800;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230801;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230802;
			
			public const int abc_cab_background_internal_bg = 2131230803;
			
			public const int abc_cab_background_top_material = 2131230804;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131230805;
			
			public const int abc_control_background_material = 2131230806;
			
			public const int abc_dialog_material_background = 2131230807;
			
			public const int abc_edit_text_material = 2131230808;
			
			public const int abc_ic_ab_back_material = 2131230809;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230810;
			
			public const int abc_ic_clear_material = 2131230811;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230812;
			
			public const int abc_ic_go_search_api_material = 2131230813;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230814;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230815;
			
			public const int abc_ic_menu_overflow_material = 2131230816;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230817;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230818;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131230819;
			
			public const int abc_ic_search_api_material = 2131230820;
			
			public const int abc_ic_voice_search_api_material = 2131230821;
			
			public const int abc_item_background_holo_dark = 2131230822;
			
			public const int abc_item_background_holo_light = 2131230823;
			
			public const int abc_list_divider_material = 2131230824;
			
			public const int abc_list_divider_mtrl_alpha = 2131230825;
			
			public const int abc_list_focused_holo = 2131230826;
			
			public const int abc_list_longpressed_holo = 2131230827;
			
			public const int abc_list_pressed_holo_dark = 2131230828;
			
			public const int abc_list_pressed_holo_light = 2131230829;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131230830;
			
			public const int abc_list_selector_background_transition_holo_light = 2131230831;
			
			public const int abc_list_selector_disabled_holo_dark = 2131230832;
			
			public const int abc_list_selector_disabled_holo_light = 2131230833;
			
			public const int abc_list_selector_holo_dark = 2131230834;
			
			public const int abc_list_selector_holo_light = 2131230835;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230836;
			
			public const int abc_popup_background_mtrl_mult = 2131230837;
			
			public const int abc_ratingbar_indicator_material = 2131230838;
			
			public const int abc_ratingbar_material = 2131230839;
			
			public const int abc_ratingbar_small_material = 2131230840;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230841;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230842;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230843;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131230844;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131230845;
			
			public const int abc_seekbar_thumb_material = 2131230846;
			
			public const int abc_seekbar_tick_mark_material = 2131230847;
			
			public const int abc_seekbar_track_material = 2131230848;
			
			public const int abc_spinner_mtrl_am_alpha = 2131230849;
			
			public const int abc_spinner_textfield_background_material = 2131230850;
			
			public const int abc_star_black_48dp = 2131230851;
			
			public const int abc_star_half_black_48dp = 2131230852;
			
			public const int abc_switch_thumb_material = 2131230853;
			
			public const int abc_switch_track_mtrl_alpha = 2131230854;
			
			public const int abc_tab_indicator_material = 2131230855;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131230856;
			
			public const int abc_text_cursor_material = 2131230857;
			
			public const int abc_text_select_handle_left_mtrl = 2131230858;
			
			public const int abc_text_select_handle_middle_mtrl = 2131230859;
			
			public const int abc_text_select_handle_right_mtrl = 2131230860;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131230861;
			
			public const int abc_textfield_default_mtrl_alpha = 2131230862;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230863;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131230864;
			
			public const int abc_textfield_search_material = 2131230865;
			
			public const int abc_vector_test = 2131230866;
			
			public const int Achtsamkeit = 2131230867;
			
			public const int AGB = 2131230868;
			
			public const int akzeptanz = 2131230869;
			
			public const int Anamnese = 2131230870;
			
			public const int Anamnese1_7_Hande = 2131230871;
			
			public const int Anamnese7_Landkarte_ = 2131230872;
			
			public const int Anamnese_1_Geschlecht_Alter = 2131230873;
			
			public const int App_Icon = 2131230874;
			
			public const int arrow_drop_down = 2131230875;
			
			public const int arrow_drop_up = 2131230876;
			
			public const int Arzt_Etappe = 2131230877;
			
			public const int Aufmerksamkeit = 2131230878;
			
			public const int Aufmerksamkeit_Etappe = 2131230879;
			
			public const int auge_pfeile = 2131230880;
			
			public const int Ausloggen = 2131230881;
			
			public const int Ausrufungszeichen_rot = 2131230882;
			
			public const int auswertung_gut = 2131230883;
			
			public const int auswertung_schlecht = 2131230884;
			
			public const int avd_hide_password = 2131230885;
			
			public const int avd_show_password = 2131230886;
			
			public const int backward = 2131230887;
			
			public const int Befinden_1 = 2131230888;
			
			public const int Befinden_1_active = 2131230889;
			
			public const int Befinden_2 = 2131230890;
			
			public const int Befinden_2_active = 2131230891;
			
			public const int Befinden_3 = 2131230892;
			
			public const int Befinden_3_active = 2131230893;
			
			public const int Befinden_4 = 2131230894;
			
			public const int Befinden_4_active = 2131230895;
			
			public const int Befinden_5 = 2131230896;
			
			public const int Befinden_5_active = 2131230897;
			
			public const int Bewegung_Etappe = 2131230898;
			
			public const int Bewegungsmuster = 2131230899;
			
			public const int bewertung = 2131230900;
			
			public const int bewertung_empty = 2131230901;
			
			public const int Bild_Etappe = 2131230902;
			
			public const int Bild_plus = 2131230903;
			
			public const int Bilder = 2131230904;
			
			public const int btn_checkbox_checked_mtrl = 2131230905;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230906;
			
			public const int btn_checkbox_unchecked_mtrl = 2131230907;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230908;
			
			public const int btn_radio_off_mtrl = 2131230909;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131230910;
			
			public const int btn_radio_on_mtrl = 2131230911;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131230912;
			
			public const int call = 2131230913;
			
			public const int camera = 2131230914;
			
			public const int check_alle = 2131230915;
			
			public const int check_etappe = 2131230916;
			
			public const int Checkbox_aktiv = 2131230917;
			
			public const int Checkbox_eckig = 2131230918;
			
			public const int Checkbox_eckig_weiss = 2131230919;
			
			public const int Checkmark_Mittelblau2 = 2131230920;
			
			public const int Close_Entspannung = 2131230921;
			
			public const int Close_grau = 2131230922;
			
			public const int Close_Sound_ = 2131230923;
			
			public const int Close_weiss = 2131230924;
			
			public const int Datenschutz = 2131230925;
			
			public const int Daumenhoch_button = 2131230926;
			
			public const int Daumenhoch_button_select = 2131230927;
			
			public const int Daumenrunter_button = 2131230928;
			
			public const int Daumenrunter_button_select = 2131230929;
			
			public const int Delete = 2131230930;
			
			public const int Delete_schwarz = 2131230931;
			
			public const int design_fab_background = 2131230932;
			
			public const int design_ic_visibility = 2131230933;
			
			public const int design_ic_visibility_off = 2131230934;
			
			public const int design_password_eye = 2131230935;
			
			public const int design_snackbar_background = 2131230936;
			
			public const int Download = 2131230937;
			
			public const int Download_aktiv = 2131230938;
			
			public const int Download_gruen = 2131230939;
			
			public const int DreiPunkte = 2131230940;
			
			public const int DreiPunkteWeiss = 2131230941;
			
			public const int E5_add_goal_image = 2131230942;
			
			public const int Ebene_1 = 2131230943;
			
			public const int Edit = 2131230944;
			
			public const int Edit_Schwarz = 2131230945;
			
			public const int edit_white = 2131230946;
			
			public const int Einstellungen = 2131230947;
			
			public const int Entspannung_Etappe = 2131230948;
			
			public const int Entspannung_Etappe_bunt = 2131230949;
			
			public const int Entspannung_tabbar = 2131230950;
			
			public const int Entspannung_tabbar_aktiv = 2131230951;
			
			public const int Entspannungssituation = 2131230952;
			
			public const int Entspannungssituationen_Etappe = 2131230953;
			
			public const int Erfolge = 2131230954;
			
			public const int Erinnerung = 2131230955;
			
			public const int Erinnerung_aktiv = 2131230956;
			
			public const int Etappe1_14_15 = 2131230957;
			
			public const int Etappe1_1_15 = 2131230958;
			
			public const int Etappe1_2_15 = 2131230959;
			
			public const int Etappe1_3_15 = 2131230960;
			
			public const int Etappe1_Icon = 2131230961;
			
			public const int Etappe2 = 2131230962;
			
			public const int Etappe2_12_25 = 2131230963;
			
			public const int Etappe2_13_25 = 2131230964;
			
			public const int Etappe2_15_25 = 2131230965;
			
			public const int Etappe2_17_25 = 2131230966;
			
			public const int Etappe2_1_25_1 = 2131230967;
			
			public const int Etappe2_1_25_2 = 2131230968;
			
			public const int Etappe2_1_25_3 = 2131230969;
			
			public const int Etappe2_23_25 = 2131230970;
			
			public const int Etappe2_24_25 = 2131230971;
			
			public const int Etappe2_2_Icon = 2131230972;
			
			public const int Etappe2_3_25 = 2131230973;
			
			public const int Etappe2_3_Icon = 2131230974;
			
			public const int Etappe2_4_Icon = 2131230975;
			
			public const int Etappe2_5_Icon = 2131230976;
			
			public const int Etappe2_6_25 = 2131230977;
			
			public const int Etappe2_7_Icon = 2131230978;
			
			public const int Etappe2_9_Icon = 2131230979;
			
			public const int Etappe2_Icon = 2131230980;
			
			public const int Etappe3_Icon = 2131230981;
			
			public const int Etappe4_HaltgSelbstbild = 2131230982;
			
			public const int Etappe4_Iconneu = 2131230983;
			
			public const int Etappe4_Muskeln = 2131230984;
			
			public const int Etappe4_Netzwerke = 2131230985;
			
			public const int Etappe4_Staerken = 2131230986;
			
			public const int Etappe4_WOLKE_1 = 2131230987;
			
			public const int Etappe4_WOLKE_2 = 2131230988;
			
			public const int Etappe5_Erfolge = 2131230989;
			
			public const int Etappe5_Icon = 2131230990;
			
			public const int Etappe6_Icon = 2131230991;
			
			public const int Etappe7_Icon = 2131230992;
			
			public const int Etappe8_Icon = 2131230993;
			
			public const int Etappe9_Icon = 2131230994;
			
			public const int etappe_3_1 = 2131230995;
			
			public const int etappe_3_2 = 2131230996;
			
			public const int etappe_3_3 = 2131230997;
			
			public const int etappe_3_4 = 2131230998;
			
			public const int etappe_3_5 = 2131230999;
			
			public const int etappe_3_6 = 2131231000;
			
			public const int etappe_3_7 = 2131231001;
			
			public const int etappe_3_8 = 2131231002;
			
			public const int etappe_3_9 = 2131231003;
			
			public const int Expand = 2131231004;
			
			public const int Expand_aktiv = 2131231005;
			
			public const int Favorit = 2131231006;
			
			public const int Favorit_aktiv = 2131231007;
			
			public const int favorite_white = 2131231008;
			
			public const int favorite_white_active = 2131231009;
			
			public const int fingerprint_dialog_error = 2131231010;
			
			public const int fingerprint_dialog_fp_icon = 2131231011;
			
			public const int Fortschritt = 2131231012;
			
			public const int forward = 2131231013;
			
			public const int fotoalbum = 2131231014;
			
			public const int foxi_akzeptanz = 2131231015;
			
			public const int foxi_aufmerksam = 2131231016;
			
			public const int foxi_fragezeichen = 2131231017;
			
			public const int foxi_plus_minus = 2131231018;
			
			public const int foxi_unaufmerksam = 2131231019;
			
			public const int foxi_wegweiser = 2131231020;
			
			public const int foxistrahlt = 2131231021;
			
			public const int Fragen = 2131231022;
			
			public const int Fragen_aktiv = 2131231023;
			
			public const int Fragezeichen_rot = 2131231024;
			
			public const int frau_wolke_check = 2131231025;
			
			public const int frau_wolke_minus = 2131231026;
			
			public const int Gehirn_1 = 2131231027;
			
			public const int Glueckwunsch = 2131231028;
			
			public const int gluehbirne = 2131231029;
			
			public const int Haengematte = 2131231030;
			
			public const int Haltungen = 2131231031;
			
			public const int Haltungen_Etappe = 2131231032;
			
			public const int haltungsarbeit = 2131231033;
			
			public const int handschlag = 2131231034;
			
			public const int Helfer = 2131231035;
			
			public const int Helfer_Entspannungsziele = 2131231036;
			
			public const int Helfer_Etappe = 2131231037;
			
			public const int Helferlein_Kreis = 2131231038;
			
			public const int Herz_Entspannung = 2131231039;
			
			public const int HG_Bild = 2131231040;
			
			public const int Hilfe = 2131231041;
			
			public const int Hilfen = 2131231042;
			
			public const int Hoerverarbeitung_Etappe = 2131231043;
			
			public const int ic_arrow_down_24dp = 2131231044;
			
			public const int ic_check_circular_blue = 2131231045;
			
			public const int ic_clock_black_24dp = 2131231046;
			
			public const int ic_errorstatus = 2131231047;
			
			public const int ic_keyboard_black_24dp = 2131231048;
			
			public const int ic_mtrl_checked_circle = 2131231049;
			
			public const int ic_mtrl_chip_checked_black = 2131231050;
			
			public const int ic_mtrl_chip_checked_circle = 2131231051;
			
			public const int ic_mtrl_chip_close_circle = 2131231052;
			
			public const int ic_reorder = 2131231053;
			
			public const int ic_reorder_pressed = 2131231054;
			
			public const int ic_successstatus = 2131231055;
			
			public const int ichbinebenso = 2131231056;
			
			public const int icon = 2131231057;
			
			public const int Icon_4_1 = 2131231058;
			
			public const int Icon_4_2 = 2131231059;
			
			public const int Icon_4_3 = 2131231060;
			
			public const int Icon_4_4 = 2131231061;
			
			public const int Icon_4_5 = 2131231062;
			
			public const int Icon_4_6 = 2131231063;
			
			public const int Icon_4_7 = 2131231064;
			
			public const int Icon_4_8 = 2131231065;
			
			public const int Icon_4_9 = 2131231066;
			
			public const int Icon_5_1 = 2131231067;
			
			public const int Icon_5_2 = 2131231068;
			
			public const int Icon_5_3 = 2131231069;
			
			public const int Icon_5_4 = 2131231070;
			
			public const int Icon_5_5 = 2131231071;
			
			public const int Icon_5_6 = 2131231072;
			
			public const int Icon_5_7 = 2131231073;
			
			public const int Icon_5_8 = 2131231074;
			
			public const int Icon_5_9 = 2131231075;
			
			public const int Icon_face_id = 2131231076;
			
			public const int Icon_finger_print = 2131231077;
			
			public const int Icon_plus = 2131231078;
			
			public const int Impressum = 2131231079;
			
			public const int Info_Entspannung = 2131231080;
			
			public const int Info_Entspannung2 = 2131231081;
			
			public const int Info_Haltungen1 = 2131231082;
			
			public const int Infografik_foerderlicheStrategien = 2131231083;
			
			public const int Infografik_schaedlicheStrategien = 2131231084;
			
			public const int Kalender_Uhr = 2131231085;
			
			public const int Jalbevik_splash = 2131231086;
			
			public const int JalbevikStart_CMD_Card = 2131231087;
			
			public const int JalbevikStart_Entspannung_Card = 2131231088;
			
			public const int JalbevikStart_Hoerminderung_Card = 2131231089;
			
			public const int JalbevikStart_Hyperakusis_Card = 2131231090;
			
			public const int JalbevikStart_Icon_CMD = 2131231091;
			
			public const int JalbevikStart_Icon_Entspannung = 2131231092;
			
			public const int JalbevikStart_Icon_Hoerminderung = 2131231093;
			
			public const int JalbevikStart_Icon_Hyperakusis = 2131231094;
			
			public const int JalbevikStart_Icon_Schlaf = 2131231095;
			
			public const int JalbevikStart_Icon_sogehtsweiter = 2131231096;
			
			public const int JalbevikStart_Icon_Sound = 2131231097;
			
			public const int JalbevikStart_Icon_Wissen = 2131231098;
			
			public const int JalbevikStart_JalbevikGo_Card = 2131231099;
			
			public const int JalbevikStart_Schlaf_Card = 2131231100;
			
			public const int JalbevikStart_sogehtsweiter_Card = 2131231101;
			
			public const int JalbevikStart_Sound_Card = 2131231102;
			
			public const int JalbevikStart_Wissen_Card = 2131231103;
			
			public const int kein_pfeil_3D = 2131231104;
			
			public const int Koerperschema_Frau = 2131231105;
			
			public const int Konto = 2131231106;
			
			public const int kopf_Wolken = 2131231107;
			
			public const int labyrinth = 2131231108;
			
			public const int landschaft = 2131231109;
			
			public const int leuchtturm = 2131231110;
			
			public const int mail = 2131231111;
			
			public const int mann_wolken = 2131231112;
			
			public const int material_cursor_drawable = 2131231113;
			
			public const int material_ic_calendar_black_24dp = 2131231114;
			
			public const int material_ic_clear_black_24dp = 2131231115;
			
			public const int material_ic_edit_black_24dp = 2131231116;
			
			public const int material_ic_keyboard_arrow_left_black_24dp = 2131231117;
			
			public const int material_ic_keyboard_arrow_next_black_24dp = 2131231118;
			
			public const int material_ic_keyboard_arrow_previous_black_24dp = 2131231119;
			
			public const int material_ic_keyboard_arrow_right_black_24dp = 2131231120;
			
			public const int material_ic_menu_arrow_down_black_24dp = 2131231121;
			
			public const int material_ic_menu_arrow_up_black_24dp = 2131231122;
			
			public const int meditation_wolken = 2131231123;
			
			public const int MeinJalbevik_tabbar = 2131231124;
			
			public const int MeinJalbevik_tabbar_aktiv = 2131231125;
			
			public const int Merken = 2131231126;
			
			public const int Merken_aktiv_Copy = 2131231127;
			
			public const int Merken_weiss = 2131231128;
			
			public const int Merkliste = 2131231129;
			
			public const int Merkliste_aktiv = 2131231130;
			
			public const int Merkliste_plus = 2131231131;
			
			public const int Merkliste_Wissen = 2131231132;
			
			public const int Merkliste_Wissen_aktiv = 2131231133;
			
			public const int motive = 2131231134;
			
			public const int mtrl_dialog_background = 2131231135;
			
			public const int mtrl_dropdown_arrow = 2131231136;
			
			public const int mtrl_ic_arrow_drop_down = 2131231137;
			
			public const int mtrl_ic_arrow_drop_up = 2131231138;
			
			public const int mtrl_ic_cancel = 2131231139;
			
			public const int mtrl_ic_error = 2131231140;
			
			public const int mtrl_navigation_bar_item_background = 2131231141;
			
			public const int mtrl_popupmenu_background = 2131231142;
			
			public const int mtrl_popupmenu_background_dark = 2131231143;
			
			public const int mtrl_tabs_default_indicator = 2131231144;
			
			public const int muss_satz = 2131231145;
			
			public const int my_strengths_ic_bamboo = 2131231146;
			
			public const int my_strengths_ic_bamboo_selected = 2131231147;
			
			public const int my_strengths_ic_binoculars = 2131231148;
			
			public const int my_strengths_ic_binoculars_selected = 2131231149;
			
			public const int my_strengths_ic_bulb = 2131231150;
			
			public const int my_strengths_ic_bulb_selected = 2131231151;
			
			public const int my_strengths_ic_butterfly = 2131231152;
			
			public const int my_strengths_ic_butterfly_selected = 2131231153;
			
			public const int my_strengths_ic_communicate = 2131231154;
			
			public const int my_strengths_ic_communicate_selected = 2131231155;
			
			public const int my_strengths_ic_compass = 2131231156;
			
			public const int my_strengths_ic_compass_selected = 2131231157;
			
			public const int my_strengths_ic_dolphin = 2131231158;
			
			public const int my_strengths_ic_dolphin_selected = 2131231159;
			
			public const int my_strengths_ic_dove = 2131231160;
			
			public const int my_strengths_ic_dove_selected = 2131231161;
			
			public const int my_strengths_ic_fast = 2131231162;
			
			public const int my_strengths_ic_fast_selected = 2131231163;
			
			public const int my_strengths_ic_fist = 2131231164;
			
			public const int my_strengths_ic_fist_selected = 2131231165;
			
			public const int my_strengths_ic_flower = 2131231166;
			
			public const int my_strengths_ic_flower_selected = 2131231167;
			
			public const int my_strengths_ic_friends = 2131231168;
			
			public const int my_strengths_ic_friends_selected = 2131231169;
			
			public const int my_strengths_ic_goal = 2131231170;
			
			public const int my_strengths_ic_goal_selected = 2131231171;
			
			public const int my_strengths_ic_handshake = 2131231172;
			
			public const int my_strengths_ic_handshake_selected = 2131231173;
			
			public const int my_strengths_ic_heart = 2131231174;
			
			public const int my_strengths_ic_heart_selected = 2131231175;
			
			public const int my_strengths_ic_joker = 2131231176;
			
			public const int my_strengths_ic_joker_selected = 2131231177;
			
			public const int my_strengths_ic_juggler = 2131231178;
			
			public const int my_strengths_ic_juggler_selected = 2131231179;
			
			public const int my_strengths_ic_knife = 2131231180;
			
			public const int my_strengths_ic_knife_selected = 2131231181;
			
			public const int my_strengths_ic_meditation = 2131231182;
			
			public const int my_strengths_ic_meditation_selected = 2131231183;
			
			public const int my_strengths_ic_mountains = 2131231184;
			
			public const int my_strengths_ic_mountains_selected = 2131231185;
			
			public const int my_strengths_ic_owl = 2131231186;
			
			public const int my_strengths_ic_owl_selected = 2131231187;
			
			public const int my_strengths_ic_palette = 2131231188;
			
			public const int my_strengths_ic_palette_selected = 2131231189;
			
			public const int my_strengths_ic_peace = 2131231190;
			
			public const int my_strengths_ic_peace_selected = 2131231191;
			
			public const int my_strengths_ic_puzzle = 2131231192;
			
			public const int my_strengths_ic_puzzle_selected = 2131231193;
			
			public const int my_strengths_ic_reading = 2131231194;
			
			public const int my_strengths_ic_reading_selected = 2131231195;
			
			public const int my_strengths_ic_rocket = 2131231196;
			
			public const int my_strengths_ic_rocket_selected = 2131231197;
			
			public const int my_strengths_ic_scale = 2131231198;
			
			public const int my_strengths_ic_scale_selected = 2131231199;
			
			public const int my_strengths_ic_shield = 2131231200;
			
			public const int my_strengths_ic_shield_selected = 2131231201;
			
			public const int my_strengths_ic_signpost = 2131231202;
			
			public const int my_strengths_ic_signpost_selected = 2131231203;
			
			public const int my_strengths_ic_smile = 2131231204;
			
			public const int my_strengths_ic_smile_selected = 2131231205;
			
			public const int my_strengths_ic_strength = 2131231206;
			
			public const int my_strengths_ic_strength_selected = 2131231207;
			
			public const int my_strengths_ic_sun = 2131231208;
			
			public const int my_strengths_ic_sun_selected = 2131231209;
			
			public const int my_strengths_ic_tree = 2131231210;
			
			public const int my_strengths_ic_tree_selected = 2131231211;
			
			public const int my_strengths_ic_turtle = 2131231212;
			
			public const int my_strengths_ic_turtle_selected = 2131231213;
			
			public const int navigation_empty_icon = 2131231214;
			
			public const int nein = 2131231215;
			
			public const int netzwerk = 2131231216;
			
			public const int notification_action_background = 2131231217;
			
			public const int notification_bg = 2131231218;
			
			public const int notification_bg_low = 2131231219;
			
			public const int notification_bg_low_normal = 2131231220;
			
			public const int notification_bg_low_pressed = 2131231221;
			
			public const int notification_bg_normal = 2131231222;
			
			public const int notification_bg_normal_pressed = 2131231223;
			
			public const int notification_element = 2131231314;
			
			public const int notification_icon = 2131231224;
			
			public const int notification_icon_background = 2131231225;
			
			public const int notification_template_icon_bg = 2131231226;
			
			public const int notification_template_icon_low_bg = 2131231227;
			
			public const int notification_tile_bg = 2131231228;
			
			public const int notify_panel_notification_icon_bg = 2131231229;
			
			public const int Nutzung = 2131231230;
			
			public const int Pauseblauklein_neu = 2131231231;
			
			public const int pfeil_3D = 2131231233;
			
			public const int Pfeil = 2131231232;
			
			public const int Plus = 2131231234;
			
			public const int plus_minus_wolke = 2131231235;
			
			public const int preference_list_divider_material = 2131231236;
			
			public const int Primer = 2131231237;
			
			public const int Primer_Etappe = 2131231238;
			
			public const int Profil = 2131231239;
			
			public const int pw_eye = 2131231240;
			
			public const int pw_eye_hide = 2131231241;
			
			public const int questionmark = 2131231242;
			
			public const int Registrierung_4_8 = 2131231243;
			
			public const int richtungen = 2131231244;
			
			public const int roundedbg = 2131231245;
			
			public const int roundedbgdark = 2131231246;
			
			public const int Rucksack = 2131231247;
			
			public const int rucksack_helfer = 2131231248;
			
			public const int sample = 2131231249;
			
			public const int sample_big = 2131231250;
			
			public const int schluessel = 2131231251;
			
			public const int selbsthilfe = 2131231252;
			
			public const int selbstvertrauen = 2131231253;
			
			public const int selbstwirksam = 2131231254;
			
			public const int share_schwarz = 2131231255;
			
			public const int Slider_1_3 = 2131231256;
			
			public const int Slider_2_3 = 2131231257;
			
			public const int Slider_3_3 = 2131231258;
			
			public const int Slider_4_4 = 2131231259;
			
			public const int Sound_etappe = 2131231260;
			
			public const int Sound_tabbar = 2131231261;
			
			public const int Sound_tabbar_aktiv = 2131231262;
			
			public const int Spiegel = 2131231263;
			
			public const int splash_screen = 2131231264;
			
			public const int Staerken = 2131231265;
			
			public const int Staerken_Info1 = 2131231266;
			
			public const int StaerkeStern = 2131231267;
			
			public const int standort = 2131231268;
			
			public const int Start_Entspannung_klein = 2131231269;
			
			public const int Start_Film_klein = 2131231270;
			
			public const int Start_Sound = 2131231271;
			
			public const int Start_Sound_klein = 2131231272;
			
			public const int Startblauklein_neu = 2131231273;
			
			public const int Stepper = 2131231274;
			
			public const int Stop_Entspannung_klein = 2131231275;
			
			public const int Stop_Film_klein = 2131231276;
			
			public const int Stop_Sound = 2131231277;
			
			public const int Stop_Sound_klein = 2131231278;
			
			public const int strategie = 2131231279;
			
			public const int Suchen = 2131231280;
			
			public const int taschenlampe = 2131231281;
			
			public const int test_custom_background = 2131231282;
			
			public const int test_level_drawable = 2131231283;
			
			public const int tooltip_frame_dark = 2131231284;
			
			public const int tooltip_frame_light = 2131231285;
			
			public const int triangle = 2131231286;
			
			public const int ueberJalbevik = 2131231287;
			
			public const int Uebungen = 2131231288;
			
			public const int value = 2131231289;
			
			public const int value_Grau = 2131231290;
			
			public const int value_Gruen = 2131231291;
			
			public const int value_Rot = 2131231292;
			
			public const int Vegetativ_Etappe = 2131231293;
			
			public const int vertrag = 2131231294;
			
			public const int wechselseitig = 2131231295;
			
			public const int wegweiser = 2131231296;
			
			public const int wegweiserherz = 2131231297;
			
			public const int WegZiel_Etappe = 2131231298;
			
			public const int werkzeug = 2131231299;
			
			public const int Wissen = 2131231300;
			
			public const int Wissen_aktiv = 2131231301;
			
			public const int Wissen_Chat = 2131231302;
			
			public const int Wissen_Etappe = 2131231303;
			
			public const int wolke_check = 2131231304;
			
			public const int Wuensche = 2131231305;
			
			public const int Wuensche_Etappe = 2131231306;
			
			public const int zahnbuerste = 2131231307;
			
			public const int zauberstab = 2131231308;
			
			public const int Ziel = 2131231309;
			
			public const int Ziel_aktiv = 2131231310;
			
			public const int Ziel_erreicht = 2131231311;
			
			public const int Ziele = 2131231312;
			
			public const int zielscheibe = 2131231313;
		}
	}
}
#pragma warning restore 1591
