#pragma warning disable 1591

namespace PelvaVan.Android {
	
	
	/// <summary>Auto-generated class obtained from the resource contents.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::SQLite.Resource.String.ApplicationName = global::PelvaVan.Android.Resource.String.ApplicationName;
			global::SQLite.Resource.String.Hello = global::PelvaVan.Android.Resource.String.Hello;
			global::com.refractored.components.stickylistheaders.Resource.String.ApplicationName = global::PelvaVan.Android.Resource.String.ApplicationName;
			global::com.refractored.components.stickylistheaders.Resource.String.Hello = global::PelvaVan.Android.Resource.String.Hello;
			global::AndroidHUD.Resource.Attribute.ahBarColor = global::PelvaVan.Android.Resource.Attribute.ahBarColor;
			global::AndroidHUD.Resource.Attribute.ahBarLength = global::PelvaVan.Android.Resource.Attribute.ahBarLength;
			global::AndroidHUD.Resource.Attribute.ahBarWidth = global::PelvaVan.Android.Resource.Attribute.ahBarWidth;
			global::AndroidHUD.Resource.Attribute.ahCircleColor = global::PelvaVan.Android.Resource.Attribute.ahCircleColor;
			global::AndroidHUD.Resource.Attribute.ahDelayMillis = global::PelvaVan.Android.Resource.Attribute.ahDelayMillis;
			global::AndroidHUD.Resource.Attribute.ahRadius = global::PelvaVan.Android.Resource.Attribute.ahRadius;
			global::AndroidHUD.Resource.Attribute.ahRimColor = global::PelvaVan.Android.Resource.Attribute.ahRimColor;
			global::AndroidHUD.Resource.Attribute.ahRimWidth = global::PelvaVan.Android.Resource.Attribute.ahRimWidth;
			global::AndroidHUD.Resource.Attribute.ahSpinSpeed = global::PelvaVan.Android.Resource.Attribute.ahSpinSpeed;
			global::AndroidHUD.Resource.Attribute.ahText = global::PelvaVan.Android.Resource.Attribute.ahText;
			global::AndroidHUD.Resource.Attribute.ahTextColor = global::PelvaVan.Android.Resource.Attribute.ahTextColor;
			global::AndroidHUD.Resource.Attribute.ahTextSize = global::PelvaVan.Android.Resource.Attribute.ahTextSize;
			global::AndroidHUD.Resource.Drawable.ic_errorstatus = global::PelvaVan.Android.Resource.Drawable.ic_errorstatus;
			global::AndroidHUD.Resource.Drawable.ic_successstatus = global::PelvaVan.Android.Resource.Drawable.ic_successstatus;
			global::AndroidHUD.Resource.Drawable.roundedbg = global::PelvaVan.Android.Resource.Drawable.roundedbg;
			global::AndroidHUD.Resource.Drawable.roundedbgdark = global::PelvaVan.Android.Resource.Drawable.roundedbgdark;
			global::AndroidHUD.Resource.Id.loadingImage = global::PelvaVan.Android.Resource.Id.loadingImage;
			global::AndroidHUD.Resource.Id.loadingProgressBar = global::PelvaVan.Android.Resource.Id.loadingProgressBar;
			global::AndroidHUD.Resource.Id.loadingProgressWheel = global::PelvaVan.Android.Resource.Id.loadingProgressWheel;
			global::AndroidHUD.Resource.Id.textViewStatus = global::PelvaVan.Android.Resource.Id.textViewStatus;
			global::AndroidHUD.Resource.Layout.loading = global::PelvaVan.Android.Resource.Layout.loading;
			global::AndroidHUD.Resource.Layout.loadingimage = global::PelvaVan.Android.Resource.Layout.loadingimage;
			global::AndroidHUD.Resource.Layout.loadingprogress = global::PelvaVan.Android.Resource.Layout.loadingprogress;
			global::AndroidHUD.Resource.String.library_name = global::PelvaVan.Android.Resource.String.library_name;
			global::AndroidHUD.Resource.Styleable.ProgressWheel = global::PelvaVan.Android.Resource.Styleable.ProgressWheel;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahBarColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahBarLength;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahBarWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahCircleColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahDelayMillis;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahRadius;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahRimColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahRimWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahSpinSpeed;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahText;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahTextColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = global::PelvaVan.Android.Resource.Styleable.ProgressWheel_ahTextSize;
			global::AutoMapper.Android.Resource.String.ApplicationName = global::PelvaVan.Android.Resource.String.ApplicationName;
			global::AutoMapper.Android.Resource.String.Hello = global::PelvaVan.Android.Resource.String.Hello;
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int slide_in_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int slide_in_left = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int slide_in_right = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int slide_in_top = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int slide_out_bottom = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int slide_out_left = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int slide_out_right = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int slide_out_top = 2130968585;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adSizes = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int adUnitId = 2130771970;
			
			// aapt resource value: 0x7f010028
			public const int ahBarColor = 2130772008;
			
			// aapt resource value: 0x7f010030
			public const int ahBarLength = 2130772016;
			
			// aapt resource value: 0x7f01002f
			public const int ahBarWidth = 2130772015;
			
			// aapt resource value: 0x7f01002d
			public const int ahCircleColor = 2130772013;
			
			// aapt resource value: 0x7f01002c
			public const int ahDelayMillis = 2130772012;
			
			// aapt resource value: 0x7f01002e
			public const int ahRadius = 2130772014;
			
			// aapt resource value: 0x7f010029
			public const int ahRimColor = 2130772009;
			
			// aapt resource value: 0x7f01002a
			public const int ahRimWidth = 2130772010;
			
			// aapt resource value: 0x7f01002b
			public const int ahSpinSpeed = 2130772011;
			
			// aapt resource value: 0x7f010025
			public const int ahText = 2130772005;
			
			// aapt resource value: 0x7f010026
			public const int ahTextColor = 2130772006;
			
			// aapt resource value: 0x7f010027
			public const int ahTextSize = 2130772007;
			
			// aapt resource value: 0x7f010016
			public const int appTheme = 2130771990;
			
			// aapt resource value: 0x7f010034
			public const int bottomLeftRadius = 2130772020;
			
			// aapt resource value: 0x7f010035
			public const int bottomRightRadius = 2130772021;
			
			// aapt resource value: 0x7f01001d
			public const int buyButtonAppearance = 2130771997;
			
			// aapt resource value: 0x7f01001a
			public const int buyButtonHeight = 2130771994;
			
			// aapt resource value: 0x7f01001c
			public const int buyButtonText = 2130771996;
			
			// aapt resource value: 0x7f01001b
			public const int buyButtonWidth = 2130771995;
			
			// aapt resource value: 0x7f010007
			public const int cameraBearing = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int cameraTargetLat = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int cameraTargetLng = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int cameraTilt = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int cameraZoom = 2130771979;
			
			// aapt resource value: 0x7f01003a
			public const int centered = 2130772026;
			
			// aapt resource value: 0x7f010005
			public const int circleCrop = 2130771973;
			
			// aapt resource value: 0x7f010031
			public const int cornerRadius = 2130772017;
			
			// aapt resource value: 0x7f010017
			public const int environment = 2130771991;
			
			// aapt resource value: 0x7f01003b
			public const int fillColor = 2130772027;
			
			// aapt resource value: 0x7f01003c
			public const int fillColor1 = 2130772028;
			
			// aapt resource value: 0x7f010019
			public const int fragmentMode = 2130771993;
			
			// aapt resource value: 0x7f010018
			public const int fragmentStyle = 2130771992;
			
			// aapt resource value: 0x7f010004
			public const int imageAspectRatio = 2130771972;
			
			// aapt resource value: 0x7f010003
			public const int imageAspectRatioAdjust = 2130771971;
			
			// aapt resource value: 0x7f01000c
			public const int liteMode = 2130771980;
			
			// aapt resource value: 0x7f010006
			public const int mapType = 2130771974;
			
			// aapt resource value: 0x7f010020
			public const int maskedWalletDetailsBackground = 2130772000;
			
			// aapt resource value: 0x7f010022
			public const int maskedWalletDetailsButtonBackground = 2130772002;
			
			// aapt resource value: 0x7f010021
			public const int maskedWalletDetailsButtonTextAppearance = 2130772001;
			
			// aapt resource value: 0x7f01001f
			public const int maskedWalletDetailsHeaderTextAppearance = 2130771999;
			
			// aapt resource value: 0x7f010024
			public const int maskedWalletDetailsLogoImageType = 2130772004;
			
			// aapt resource value: 0x7f010023
			public const int maskedWalletDetailsLogoTextColor = 2130772003;
			
			// aapt resource value: 0x7f01001e
			public const int maskedWalletDetailsTextAppearance = 2130771998;
			
			// aapt resource value: 0x7f01003e
			public const int orientation = 2130772030;
			
			// aapt resource value: 0x7f01003d
			public const int pageColor = 2130772029;
			
			// aapt resource value: 0x7f01003f
			public const int radius = 2130772031;
			
			// aapt resource value: 0x7f010040
			public const int snap = 2130772032;
			
			// aapt resource value: 0x7f010041
			public const int strokeColor = 2130772033;
			
			// aapt resource value: 0x7f010042
			public const int strokeWidth = 2130772034;
			
			// aapt resource value: 0x7f010032
			public const int topLeftRadius = 2130772018;
			
			// aapt resource value: 0x7f010033
			public const int topRightRadius = 2130772019;
			
			// aapt resource value: 0x7f01000d
			public const int uiCompass = 2130771981;
			
			// aapt resource value: 0x7f010015
			public const int uiMapToolbar = 2130771989;
			
			// aapt resource value: 0x7f01000e
			public const int uiRotateGestures = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int uiScrollGestures = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int uiTiltGestures = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int uiZoomControls = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int uiZoomGestures = 2130771986;
			
			// aapt resource value: 0x7f010013
			public const int useViewLifecycle = 2130771987;
			
			// aapt resource value: 0x7f010036
			public const int vpiCirclePageIndicatorStyle = 2130772022;
			
			// aapt resource value: 0x7f010038
			public const int vpiTabPageIndicatorStyle = 2130772024;
			
			// aapt resource value: 0x7f010039
			public const int vpiTabTextStyle = 2130772025;
			
			// aapt resource value: 0x7f010037
			public const int vpiTitlePageIndicatorStyle = 2130772023;
			
			// aapt resource value: 0x7f010014
			public const int zOrderOnTop = 2130771988;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f0b0000
			public const int default_circle_indicator_centered = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int default_circle_indicator_snap = 2131427329;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f080018
			public const int black = 2131230744;
			
			// aapt resource value: 0x7f08001f
			public const int blue = 2131230751;
			
			// aapt resource value: 0x7f080022
			public const int bluedark = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int bluedarkbg = 2131230755;
			
			// aapt resource value: 0x7f080025
			public const int bluedarkbgopacity = 2131230757;
			
			// aapt resource value: 0x7f08003b
			public const int bluedarkhome = 2131230779;
			
			// aapt resource value: 0x7f08003a
			public const int bluedarkhomepress = 2131230778;
			
			// aapt resource value: 0x7f08002e
			public const int bluefacebook = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int bluefacebookopacity = 2131230767;
			
			// aapt resource value: 0x7f080038
			public const int bluelanguage = 2131230776;
			
			// aapt resource value: 0x7f080039
			public const int bluelanguagepress = 2131230777;
			
			// aapt resource value: 0x7f08001e
			public const int bluelight = 2131230750;
			
			// aapt resource value: 0x7f08003c
			public const int bluelighthome = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int bluelighthomepress = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int bluelightview = 2131230782;
			
			// aapt resource value: 0x7f080035
			public const int bluemappress = 2131230773;
			
			// aapt resource value: 0x7f080049
			public const int blueshake = 2131230793;
			
			// aapt resource value: 0x7f080033
			public const int blueskippress = 2131230771;
			
			// aapt resource value: 0x7f080034
			public const int blueskipview = 2131230772;
			
			// aapt resource value: 0x7f080041
			public const int bluesms = 2131230785;
			
			// aapt resource value: 0x7f080027
			public const int bluetext = 2131230759;
			
			// aapt resource value: 0x7f080040
			public const int bluetextamount = 2131230784;
			
			// aapt resource value: 0x7f080042
			public const int bluetextstep = 2131230786;
			
			// aapt resource value: 0x7f080043
			public const int bluetotal = 2131230787;
			
			// aapt resource value: 0x7f080032
			public const int bluetutorialbottom = 2131230770;
			
			// aapt resource value: 0x7f08002c
			public const int bluetwitter = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public const int bluetwitteropacity = 2131230765;
			
			// aapt resource value: 0x7f08002b
			public const int blueview = 2131230763;
			
			// aapt resource value: 0x7f080009
			public const int common_action_bar_splitter = 2131230729;
			
			// aapt resource value: 0x7f080000
			public const int common_signin_btn_dark_text_default = 2131230720;
			
			// aapt resource value: 0x7f080002
			public const int common_signin_btn_dark_text_disabled = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int common_signin_btn_dark_text_focused = 2131230723;
			
			// aapt resource value: 0x7f080001
			public const int common_signin_btn_dark_text_pressed = 2131230721;
			
			// aapt resource value: 0x7f080008
			public const int common_signin_btn_default_background = 2131230728;
			
			// aapt resource value: 0x7f080004
			public const int common_signin_btn_light_text_default = 2131230724;
			
			// aapt resource value: 0x7f080006
			public const int common_signin_btn_light_text_disabled = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int common_signin_btn_light_text_focused = 2131230727;
			
			// aapt resource value: 0x7f080005
			public const int common_signin_btn_light_text_pressed = 2131230725;
			
			// aapt resource value: 0x7f080057
			public const int common_signin_btn_text_dark = 2131230807;
			
			// aapt resource value: 0x7f080058
			public const int common_signin_btn_text_light = 2131230808;
			
			// aapt resource value: 0x7f080053
			public const int default_circle_indicator_fill_color = 2131230803;
			
			// aapt resource value: 0x7f080054
			public const int default_circle_indicator_fill_color1 = 2131230804;
			
			// aapt resource value: 0x7f080055
			public const int default_circle_indicator_page_color = 2131230805;
			
			// aapt resource value: 0x7f080056
			public const int default_circle_indicator_stroke_color = 2131230806;
			
			// aapt resource value: 0x7f080045
			public const int grayheaderdonation = 2131230789;
			
			// aapt resource value: 0x7f080028
			public const int grayhint = 2131230760;
			
			// aapt resource value: 0x7f080020
			public const int graylight = 2131230752;
			
			// aapt resource value: 0x7f080047
			public const int graylightbg = 2131230791;
			
			// aapt resource value: 0x7f080037
			public const int graylighttext = 2131230775;
			
			// aapt resource value: 0x7f080046
			public const int graylightview = 2131230790;
			
			// aapt resource value: 0x7f080031
			public const int graytab = 2131230769;
			
			// aapt resource value: 0x7f080030
			public const int grayview = 2131230768;
			
			// aapt resource value: 0x7f08001a
			public const int green = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int greenopacity = 2131230747;
			
			// aapt resource value: 0x7f080044
			public const int red = 2131230788;
			
			// aapt resource value: 0x7f080019
			public const int transparant = 2131230745;
			
			// aapt resource value: 0x7f08004a
			public const int view = 2131230794;
			
			// aapt resource value: 0x7f080024
			public const int viewblue = 2131230756;
			
			// aapt resource value: 0x7f08004b
			public const int vpi__background_holo_dark = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public const int vpi__background_holo_light = 2131230796;
			
			// aapt resource value: 0x7f08004f
			public const int vpi__bright_foreground_disabled_holo_dark = 2131230799;
			
			// aapt resource value: 0x7f080050
			public const int vpi__bright_foreground_disabled_holo_light = 2131230800;
			
			// aapt resource value: 0x7f08004d
			public const int vpi__bright_foreground_holo_dark = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int vpi__bright_foreground_holo_light = 2131230798;
			
			// aapt resource value: 0x7f080051
			public const int vpi__bright_foreground_inverse_holo_dark = 2131230801;
			
			// aapt resource value: 0x7f080052
			public const int vpi__bright_foreground_inverse_holo_light = 2131230802;
			
			// aapt resource value: 0x7f08000f
			public const int wallet_bright_foreground_disabled_holo_light = 2131230735;
			
			// aapt resource value: 0x7f08000a
			public const int wallet_bright_foreground_holo_dark = 2131230730;
			
			// aapt resource value: 0x7f080010
			public const int wallet_bright_foreground_holo_light = 2131230736;
			
			// aapt resource value: 0x7f08000c
			public const int wallet_dim_foreground_disabled_holo_dark = 2131230732;
			
			// aapt resource value: 0x7f08000b
			public const int wallet_dim_foreground_holo_dark = 2131230731;
			
			// aapt resource value: 0x7f08000e
			public const int wallet_dim_foreground_inverse_disabled_holo_dark = 2131230734;
			
			// aapt resource value: 0x7f08000d
			public const int wallet_dim_foreground_inverse_holo_dark = 2131230733;
			
			// aapt resource value: 0x7f080014
			public const int wallet_highlighted_text_holo_dark = 2131230740;
			
			// aapt resource value: 0x7f080013
			public const int wallet_highlighted_text_holo_light = 2131230739;
			
			// aapt resource value: 0x7f080012
			public const int wallet_hint_foreground_holo_dark = 2131230738;
			
			// aapt resource value: 0x7f080011
			public const int wallet_hint_foreground_holo_light = 2131230737;
			
			// aapt resource value: 0x7f080015
			public const int wallet_holo_blue_light = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int wallet_link_text_light = 2131230742;
			
			// aapt resource value: 0x7f080059
			public const int wallet_primary_text_holo_light = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int wallet_secondary_text_holo_dark = 2131230810;
			
			// aapt resource value: 0x7f080017
			public const int white = 2131230743;
			
			// aapt resource value: 0x7f080026
			public const int whitedark = 2131230758;
			
			// aapt resource value: 0x7f080048
			public const int whitemenubg = 2131230792;
			
			// aapt resource value: 0x7f080021
			public const int whiteopacity = 2131230753;
			
			// aapt resource value: 0x7f080029
			public const int whitepager = 2131230761;
			
			// aapt resource value: 0x7f080036
			public const int whiteview = 2131230774;
			
			// aapt resource value: 0x7f08001c
			public const int yellow = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int yellowopacity = 2131230749;
			
			// aapt resource value: 0x7f08002a
			public const int yellowpager = 2131230762;
			
			// aapt resource value: 0x7f08003f
			public const int yellowview = 2131230783;
			
			// aapt resource value: 0x7f08005f
			public const int background = 2131230815;
			
			// aapt resource value: 0x7f080060
			public const int bullet = 2131230816;
			
			// aapt resource value: 0x7f080061
			public const int colorHint = 2131230817;
			
			// aapt resource value: 0x7f080062
			public const int color_orange = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int country_color = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int dark_orange = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int selectedBullet = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int textGray = 2131230822;
			
			// aapt resource value: 0x7f080067
			public const int textOrange = 2131230823;
			
			// aapt resource value: 0x7f080068
			public const int text_ok_color = 2131230824;
			
			// aapt resource value: 0x7f080069
			public const int text_tab_color = 2131230825;
			
			// aapt resource value: 0x7f08006a
			public const int text_white_color = 2131230826;
			
			// aapt resource value: 0x7f08006b
			public const int textcolor = 2131230827;
			
			// aapt resource value: 0x7f08006c
			public const int xml_theme_color = 2131230828;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f0a0009
			public const int default_circle_indicator_radius = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int default_circle_indicator_stroke_width = 2131361802;
			
			// aapt resource value: 0x7f0a0000
			public const int textSize10 = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int textSize11 = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int textSize13 = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int textSize15 = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int textSize16 = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int textSize17 = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int textSize18 = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int textSize20 = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int textSize25 = 2131361800;
			
			// aapt resource value: 0x7f0a000b
			public const int txt_titleMedium = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int txt_titleSmall = 2131361804;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int about = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int appicon = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int apptips = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ar_donation = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ar_homescreen = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ar_shake = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int back_arrow = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int back_arrow_yellow = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int back_icon = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int BackSelector = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int buttonlanguageselector = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int buttonselector_createaccount_press = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int buttonselector_language_press = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int buttonselector_later_press = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int buttonselector_login_press = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int buttonselector_skip_press = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int category_icon = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int checked_radiobutton = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int checkmark_yellow_icon = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int close_btn = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_full_open_on_phone = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_ic_googleplayservices = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_icon_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_icon_disabled_dark = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_icon_disabled_focus_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_signin_btn_icon_disabled_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_signin_btn_icon_focus_dark = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_signin_btn_icon_focus_light = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_signin_btn_icon_light = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_signin_btn_icon_normal_dark = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int common_signin_btn_icon_normal_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int common_signin_btn_icon_pressed_dark = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int common_signin_btn_icon_pressed_light = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int common_signin_btn_text_dark = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int common_signin_btn_text_disabled_dark = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int common_signin_btn_text_disabled_focus_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int common_signin_btn_text_disabled_focus_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int common_signin_btn_text_disabled_light = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int common_signin_btn_text_focus_dark = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int common_signin_btn_text_focus_light = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int common_signin_btn_text_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int common_signin_btn_text_normal_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int common_signin_btn_text_normal_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int common_signin_btn_text_pressed_dark = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int common_signin_btn_text_pressed_light = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int CursorBlack = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int CursorWhite = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int delete = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int donation = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int donation_icon = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int drop_down_arrow = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int du_blue = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int du_white = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int etisalat_blue = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int etisalat_white = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int fb = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int font_icon = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int gallery = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int grey_logo_icon = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int heart_white = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int heart_yellow = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int home = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int homescreen = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int ic_errorstatus = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int ic_plusone_medium_off_client = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int ic_plusone_small_off_client = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int ic_plusone_standard_off_client = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int ic_plusone_tall_off_client = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int ic_successstatus = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int Icon = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int imagebuttonselector_plus_minus_delete_press = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int language = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int later_like = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int like_icon_grey = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int location = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int logo = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int map_icon_grey = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int MediaFontSharePress = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int menu_icon = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int menulistselector = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int minus = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int minus_select = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int payment_information = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int payment_mobile_icon = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int phone_icon_grey = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int placeholder = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int plus_selected = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int powered_by_google_dark = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int powered_by_google_light = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int profile = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int rounded_bottom_blue = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int roundedbg = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int roundedbgdark = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int roundedbluesms = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int roundedbluethankyou = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int roundedblueviewpress = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int RoundedBottomViewBlue = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int RoundedBottomViewLightBlue = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int RoundedBottomViewWhite = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int RoundedLeftBottomViewMap = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int roundedredbases = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int RoundedRightBottomViewMap = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int RoundedViewBlueDark = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int RoundedViewBlueDarkBg = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int RoundedViewBluePress = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int roundedviewdarkbluepress = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int RoundedViewLightBlue = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int roundedviewlightbluepress = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int RoundedViewWhite = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int RoundedViewWhiteSegment = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int segmentbutton_selector = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int setting_selector = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int shake = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int share = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int signin = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int signout = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int sms = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int splash = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int tab_donation = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int tab_donation_select = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int tab_gallary = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int tab_gallary_select = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int tab_home = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int tab_home_select = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int tab_location = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int tab_location_select = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int tab_setting = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int tab_setting_select = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int tab_text_selector = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int tabdonation = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int tabgallary = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int tabhome = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int tablocation = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int tabsetting = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int twitter = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int unchecked_radiobutton = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int Background = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int ar = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int back = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int back_btn = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int bg_home_item1 = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int bg_home_item2 = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int bg_splash = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int bmf_check = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int bmf_uncheck = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int default_image = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int donations = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int icn_back = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int iconBack = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int k1 = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int k2 = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int login = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int logout1 = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int noimage = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int photo = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int projects = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int sms_du_checked_box = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int sms_du_normal_box = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int sms_ooredoo_checked_box = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int sms_ooredoo_normal_box = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int tut1 = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int tut1K = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int tut2 = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int tut3 = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int tutorial = 2130837669;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0d0092
			public const int Arabic = 2131558546;
			
			// aapt resource value: 0x7f0d0093
			public const int English = 2131558547;
			
			// aapt resource value: 0x7f0d0094
			public const int SignIn = 2131558548;
			
			// aapt resource value: 0x7f0d0095
			public const int SignOut = 2131558549;
			
			// aapt resource value: 0x7f0d0000
			public const int adjust_height = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int adjust_width = 2131558401;
			
			// aapt resource value: 0x7f0d0010
			public const int book_now = 2131558416;
			
			// aapt resource value: 0x7f0d0076
			public const int btnArabic = 2131558518;
			
			// aapt resource value: 0x7f0d0023
			public const int btnBackToLogin = 2131558435;
			
			// aapt resource value: 0x7f0d0022
			public const int btnCreateAccount = 2131558434;
			
			// aapt resource value: 0x7f0d0048
			public const int btnDonateNow = 2131558472;
			
			// aapt resource value: 0x7f0d0077
			public const int btnEnglish = 2131558519;
			
			// aapt resource value: 0x7f0d0031
			public const int btnGallery = 2131558449;
			
			// aapt resource value: 0x7f0d0050
			public const int btnLogin = 2131558480;
			
			// aapt resource value: 0x7f0d0032
			public const int btnNews = 2131558450;
			
			// aapt resource value: 0x7f0d002f
			public const int btnPay = 2131558447;
			
			// aapt resource value: 0x7f0d0024
			public const int btnSkip = 2131558436;
			
			// aapt resource value: 0x7f0d000c
			public const int buyButton = 2131558412;
			
			// aapt resource value: 0x7f0d0011
			public const int buy_now = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int buy_with_google = 2131558418;
			
			// aapt resource value: 0x7f0d0047
			public const int circlePageIndicatorHome = 2131558471;
			
			// aapt resource value: 0x7f0d0091
			public const int circlePageIndicatorTutorial = 2131558545;
			
			// aapt resource value: 0x7f0d0014
			public const int classic = 2131558420;
			
			// aapt resource value: 0x7f0d0053
			public const int content_frame = 2131558483;
			
			// aapt resource value: 0x7f0d0013
			public const int donate_with_google = 2131558419;
			
			// aapt resource value: 0x7f0d0052
			public const int drawer_layout = 2131558482;
			
			// aapt resource value: 0x7f0d001e
			public const int edtEmail = 2131558430;
			
			// aapt resource value: 0x7f0d001c
			public const int edtFirstName = 2131558428;
			
			// aapt resource value: 0x7f0d001d
			public const int edtLastName = 2131558429;
			
			// aapt resource value: 0x7f0d0020
			public const int edtMobile = 2131558432;
			
			// aapt resource value: 0x7f0d005f
			public const int edtMobileNumber = 2131558495;
			
			// aapt resource value: 0x7f0d0021
			public const int edtPassword = 2131558433;
			
			// aapt resource value: 0x7f0d005a
			public const int edtUserName = 2131558490;
			
			// aapt resource value: 0x7f0d001f
			public const int edtUsername = 2131558431;
			
			// aapt resource value: 0x7f0d0015
			public const int grayscale = 2131558421;
			
			// aapt resource value: 0x7f0d0039
			public const int grdGeneralDonation = 2131558457;
			
			// aapt resource value: 0x7f0d0079
			public const int grdShake = 2131558521;
			
			// aapt resource value: 0x7f0d0007
			public const int holo_dark = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public const int holo_light = 2131558408;
			
			// aapt resource value: 0x7f0d0017
			public const int horizontal = 2131558423;
			
			// aapt resource value: 0x7f0d0003
			public const int hybrid = 2131558403;
			
			// aapt resource value: 0x7f0d0073
			public const int imgBackList = 2131558515;
			
			// aapt resource value: 0x7f0d007a
			public const int imgBg = 2131558522;
			
			// aapt resource value: 0x7f0d0078
			public const int imgClose = 2131558520;
			
			// aapt resource value: 0x7f0d0068
			public const int imgDelete = 2131558504;
			
			// aapt resource value: 0x7f0d0040
			public const int imgDropDownArrow = 2131558464;
			
			// aapt resource value: 0x7f0d0075
			public const int imgFav = 2131558517;
			
			// aapt resource value: 0x7f0d0069
			public const int imgGallery = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int imgIcon = 2131558506;
			
			// aapt resource value: 0x7f0d003c
			public const int imgLikeBadge = 2131558460;
			
			// aapt resource value: 0x7f0d004f
			public const int imgLogo = 2131558479;
			
			// aapt resource value: 0x7f0d0070
			public const int imgMap = 2131558512;
			
			// aapt resource value: 0x7f0d006e
			public const int imgMapView = 2131558510;
			
			// aapt resource value: 0x7f0d003a
			public const int imgMenu = 2131558458;
			
			// aapt resource value: 0x7f0d0055
			public const int imgNews = 2131558485;
			
			// aapt resource value: 0x7f0d0042
			public const int imgPopUp = 2131558466;
			
			// aapt resource value: 0x7f0d0074
			public const int imgProject = 2131558516;
			
			// aapt resource value: 0x7f0d0064
			public const int imgRightArrow = 2131558500;
			
			// aapt resource value: 0x7f0d007d
			public const int imgServer1 = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int imgServer2 = 2131558526;
			
			// aapt resource value: 0x7f0d0025
			public const int imgSlider = 2131558437;
			
			// aapt resource value: 0x7f0d0058
			public const int imglogo = 2131558488;
			
			// aapt resource value: 0x7f0d0029
			public const int incHeader = 2131558441;
			
			// aapt resource value: 0x7f0d001b
			public const int listCountry = 2131558427;
			
			// aapt resource value: 0x7f0d0027
			public const int listDonation = 2131558439;
			
			// aapt resource value: 0x7f0d0035
			public const int listGallery = 2131558453;
			
			// aapt resource value: 0x7f0d004e
			public const int listLocation = 2131558478;
			
			// aapt resource value: 0x7f0d0038
			public const int listNews = 2131558456;
			
			// aapt resource value: 0x7f0d0062
			public const int listProject = 2131558498;
			
			// aapt resource value: 0x7f0d0071
			public const int lnrCall = 2131558513;
			
			// aapt resource value: 0x7f0d006b
			public const int lnrDonationType = 2131558507;
			
			// aapt resource value: 0x7f0d0056
			public const int lnrFont = 2131558486;
			
			// aapt resource value: 0x7f0d0033
			public const int lnrGallery = 2131558451;
			
			// aapt resource value: 0x7f0d003f
			public const int lnrHeader = 2131558463;
			
			// aapt resource value: 0x7f0d001a
			public const int lnrMain = 2131558426;
			
			// aapt resource value: 0x7f0d006f
			public const int lnrMap = 2131558511;
			
			// aapt resource value: 0x7f0d006d
			public const int lnrMapView = 2131558509;
			
			// aapt resource value: 0x7f0d0036
			public const int lnrNews = 2131558454;
			
			// aapt resource value: 0x7f0d0080
			public const int lnrPayAmount1 = 2131558528;
			
			// aapt resource value: 0x7f0d0083
			public const int lnrPayAmount2 = 2131558531;
			
			// aapt resource value: 0x7f0d0086
			public const int lnrPayAmount3 = 2131558534;
			
			// aapt resource value: 0x7f0d0057
			public const int lnrShare = 2131558487;
			
			// aapt resource value: 0x7f0d002b
			public const int lnrTotal = 2131558443;
			
			// aapt resource value: 0x7f0d0089
			public const int lnrpayment = 2131558537;
			
			// aapt resource value: 0x7f0d004c
			public const int loadingImage = 2131558476;
			
			// aapt resource value: 0x7f0d004a
			public const int loadingProgressBar = 2131558474;
			
			// aapt resource value: 0x7f0d004d
			public const int loadingProgressWheel = 2131558477;
			
			// aapt resource value: 0x7f0d002a
			public const int lstDonation = 2131558442;
			
			// aapt resource value: 0x7f0d0045
			public const int lstHome = 2131558469;
			
			// aapt resource value: 0x7f0d0054
			public const int lstLeftMenu = 2131558484;
			
			// aapt resource value: 0x7f0d008e
			public const int lstPayment = 2131558542;
			
			// aapt resource value: 0x7f0d000e
			public const int match_parent = 2131558414;
			
			// aapt resource value: 0x7f0d0016
			public const int monochrome = 2131558422;
			
			// aapt resource value: 0x7f0d0002
			public const int none = 2131558402;
			
			// aapt resource value: 0x7f0d0004
			public const int normal = 2131558404;
			
			// aapt resource value: 0x7f0d0046
			public const int pager = 2131558470;
			
			// aapt resource value: 0x7f0d0009
			public const int production = 2131558409;
			
			// aapt resource value: 0x7f0d0028
			public const int relMain = 2131558440;
			
			// aapt resource value: 0x7f0d002c
			public const int relTotal = 2131558444;
			
			// aapt resource value: 0x7f0d000a
			public const int sandbox = 2131558410;
			
			// aapt resource value: 0x7f0d0005
			public const int satellite = 2131558405;
			
			// aapt resource value: 0x7f0d000d
			public const int selectionDetails = 2131558413;
			
			// aapt resource value: 0x7f0d0026
			public const int srlRefreshDonation = 2131558438;
			
			// aapt resource value: 0x7f0d0034
			public const int srlRefreshGallery = 2131558452;
			
			// aapt resource value: 0x7f0d0037
			public const int srlRefreshNews = 2131558455;
			
			// aapt resource value: 0x7f0d000b
			public const int strict_sandbox = 2131558411;
			
			// aapt resource value: 0x7f0d0006
			public const int terrain = 2131558406;
			
			// aapt resource value: 0x7f0d004b
			public const int textViewStatus = 2131558475;
			
			// aapt resource value: 0x7f0d0061
			public const int togFB = 2131558497;
			
			// aapt resource value: 0x7f0d0082
			public const int txtAED1 = 2131558530;
			
			// aapt resource value: 0x7f0d0085
			public const int txtAED2 = 2131558533;
			
			// aapt resource value: 0x7f0d0088
			public const int txtAED3 = 2131558536;
			
			// aapt resource value: 0x7f0d0066
			public const int txtAddress = 2131558502;
			
			// aapt resource value: 0x7f0d002e
			public const int txtAmount = 2131558446;
			
			// aapt resource value: 0x7f0d0081
			public const int txtAmount1 = 2131558529;
			
			// aapt resource value: 0x7f0d0084
			public const int txtAmount2 = 2131558532;
			
			// aapt resource value: 0x7f0d0087
			public const int txtAmount3 = 2131558535;
			
			// aapt resource value: 0x7f0d003e
			public const int txtBadge = 2131558462;
			
			// aapt resource value: 0x7f0d006c
			public const int txtBranchName = 2131558508;
			
			// aapt resource value: 0x7f0d003b
			public const int txtCancel = 2131558459;
			
			// aapt resource value: 0x7f0d007c
			public const int txtChoose = 2131558524;
			
			// aapt resource value: 0x7f0d0063
			public const int txtCountry = 2131558499;
			
			// aapt resource value: 0x7f0d0051
			public const int txtCreateAccount = 2131558481;
			
			// aapt resource value: 0x7f0d0019
			public const int txtDescription = 2131558425;
			
			// aapt resource value: 0x7f0d0067
			public const int txtDetail = 2131558503;
			
			// aapt resource value: 0x7f0d0043
			public const int txtDonationDate = 2131558467;
			
			// aapt resource value: 0x7f0d003d
			public const int txtEdit = 2131558461;
			
			// aapt resource value: 0x7f0d005b
			public const int txtEmail = 2131558491;
			
			// aapt resource value: 0x7f0d005c
			public const int txtFirstName = 2131558492;
			
			// aapt resource value: 0x7f0d0041
			public const int txtHeader = 2131558465;
			
			// aapt resource value: 0x7f0d005d
			public const int txtLastName = 2131558493;
			
			// aapt resource value: 0x7f0d0060
			public const int txtLinkFacebook = 2131558496;
			
			// aapt resource value: 0x7f0d0072
			public const int txtMenu = 2131558514;
			
			// aapt resource value: 0x7f0d005e
			public const int txtMobileNumber = 2131558494;
			
			// aapt resource value: 0x7f0d0044
			public const int txtNewsDate = 2131558468;
			
			// aapt resource value: 0x7f0d008a
			public const int txtPaymentInfo = 2131558538;
			
			// aapt resource value: 0x7f0d007b
			public const int txtStep1 = 2131558523;
			
			// aapt resource value: 0x7f0d007f
			public const int txtStep2 = 2131558527;
			
			// aapt resource value: 0x7f0d0065
			public const int txtSubTitle = 2131558501;
			
			// aapt resource value: 0x7f0d008b
			public const int txtThanks = 2131558539;
			
			// aapt resource value: 0x7f0d008c
			public const int txtThanksMsg = 2131558540;
			
			// aapt resource value: 0x7f0d0049
			public const int txtTitle = 2131558473;
			
			// aapt resource value: 0x7f0d002d
			public const int txtTotal = 2131558445;
			
			// aapt resource value: 0x7f0d0059
			public const int txtUserName = 2131558489;
			
			// aapt resource value: 0x7f0d0018
			public const int vertical = 2131558424;
			
			// aapt resource value: 0x7f0d008d
			public const int view1 = 2131558541;
			
			// aapt resource value: 0x7f0d008f
			public const int view2 = 2131558543;
			
			// aapt resource value: 0x7f0d0090
			public const int viewPagerTutorial = 2131558544;
			
			// aapt resource value: 0x7f0d0030
			public const int webView = 2131558448;
			
			// aapt resource value: 0x7f0d000f
			public const int wrap_content = 2131558415;
			
			// aapt resource value: 0x7f0d0097
			public const int WebViewCenter = 2131558551;
			
			// aapt resource value: 0x7f0d0098
			public const int awesomepager = 2131558552;
			
			// aapt resource value: 0x7f0d0099
			public const int btnBuy = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int btnDonate = 2131558554;
			
			// aapt resource value: 0x7f0d009b
			public const int btnGalleryBack = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int btnNewsBack = 2131558556;
			
			// aapt resource value: 0x7f0d009d
			public const int btn_skip = 2131558557;
			
			// aapt resource value: 0x7f0d009e
			public const int btn_submit = 2131558558;
			
			// aapt resource value: 0x7f0d009f
			public const int edt_password = 2131558559;
			
			// aapt resource value: 0x7f0d00a0
			public const int edt_username = 2131558560;
			
			// aapt resource value: 0x7f0d00a1
			public const int grdView = 2131558561;
			
			// aapt resource value: 0x7f0d00a2
			public const int imageView = 2131558562;
			
			// aapt resource value: 0x7f0d00a3
			public const int imgCampaign = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int imgDonation = 2131558564;
			
			// aapt resource value: 0x7f0d00a5
			public const int imgSearch = 2131558565;
			
			// aapt resource value: 0x7f0d00a6
			public const int imgTopUpBalanceItemNavigation = 2131558566;
			
			// aapt resource value: 0x7f0d00a7
			public const int imgTopUpBalanceItemTextNoti = 2131558567;
			
			// aapt resource value: 0x7f0d00a8
			public const int img_backlist = 2131558568;
			
			// aapt resource value: 0x7f0d00a9
			public const int img_mapview = 2131558569;
			
			// aapt resource value: 0x7f0d00aa
			public const int img_news = 2131558570;
			
			// aapt resource value: 0x7f0d00ab
			public const int indicator = 2131558571;
			
			// aapt resource value: 0x7f0d00ac
			public const int layoutHedderMenu = 2131558572;
			
			// aapt resource value: 0x7f0d00ad
			public const int lblPay = 2131558573;
			
			// aapt resource value: 0x7f0d00ae
			public const int lblTotal = 2131558574;
			
			// aapt resource value: 0x7f0d00af
			public const int linearProject = 2131558575;
			
			// aapt resource value: 0x7f0d00b0
			public const int listMyProject = 2131558576;
			
			// aapt resource value: 0x7f0d00b1
			public const int listview_gallery = 2131558577;
			
			// aapt resource value: 0x7f0d00b2
			public const int listview_news = 2131558578;
			
			// aapt resource value: 0x7f0d00b3
			public const int lnrGalleryBack = 2131558579;
			
			// aapt resource value: 0x7f0d00b4
			public const int lnr_call = 2131558580;
			
			// aapt resource value: 0x7f0d00b5
			public const int lnr_map = 2131558581;
			
			// aapt resource value: 0x7f0d00b6
			public const int lnr_mapview = 2131558582;
			
			// aapt resource value: 0x7f0d00b7
			public const int lst_items = 2131558583;
			
			// aapt resource value: 0x7f0d00b8
			public const int rltMain = 2131558584;
			
			// aapt resource value: 0x7f0d00b9
			public const int rltProject = 2131558585;
			
			// aapt resource value: 0x7f0d00ba
			public const int srlParentGallery = 2131558586;
			
			// aapt resource value: 0x7f0d00bb
			public const int srlParentNews = 2131558587;
			
			// aapt resource value: 0x7f0d00bc
			public const int textText = 2131558588;
			
			// aapt resource value: 0x7f0d00bd
			public const int tsn = 2131558589;
			
			// aapt resource value: 0x7f0d00be
			public const int tvAmt = 2131558590;
			
			// aapt resource value: 0x7f0d00bf
			public const int txtAboutUs = 2131558591;
			
			// aapt resource value: 0x7f0d00c0
			public const int txtConfirmStatus = 2131558592;
			
			// aapt resource value: 0x7f0d00c1
			public const int txtLeft = 2131558593;
			
			// aapt resource value: 0x7f0d00c2
			public const int txtPrice = 2131558594;
			
			// aapt resource value: 0x7f0d00c3
			public const int txtSelectPaymentType = 2131558595;
			
			// aapt resource value: 0x7f0d00c4
			public const int txtSmsDetail = 2131558596;
			
			// aapt resource value: 0x7f0d00c5
			public const int txtTitleAmt = 2131558597;
			
			// aapt resource value: 0x7f0d00c6
			public const int txtTitleConfirm = 2131558598;
			
			// aapt resource value: 0x7f0d00c7
			public const int txtTop = 2131558599;
			
			// aapt resource value: 0x7f0d00c8
			public const int txt_address = 2131558600;
			
			// aapt resource value: 0x7f0d00c9
			public const int txt_branchname = 2131558601;
			
			// aapt resource value: 0x7f0d00ca
			public const int txt_createaccount = 2131558602;
			
			// aapt resource value: 0x7f0d00cb
			public const int txt_description = 2131558603;
			
			// aapt resource value: 0x7f0d00cc
			public const int txt_newsdate = 2131558604;
			
			// aapt resource value: 0x7f0d00cd
			public const int txt_title = 2131558605;
			
			// aapt resource value: 0x7f0d00ce
			public const int viewpagertab = 2131558606;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f090001
			public const int default_circle_indicator_orientation = 2131296257;
			
			// aapt resource value: 0x7f090000
			public const int google_play_services_version = 2131296256;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int AboutUsLayout = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int CountryListLayout = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int CreateAccountLayout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int CustomViewPagerLayout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int DonationLayout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int DonationListLayout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ePayLayout = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int GalleryLayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int GeneralDonationLayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int HeaderLayout = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int HeaderStickyDonationLayout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int HeaderStickyLayout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int HomeLayout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int HomeListHeaderLayout = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int loading = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int loadingimage = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int loadingprogress = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int LocationLayout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int LoginLayout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int MainLayout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int MediaDetailsLayout = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int MenuFooter = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int MenuHeaderLayout = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int ProfileLayout = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int ProjectLayout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int RowCountryLayout = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int RowDonationLayout = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int RowDonationListLayout = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int RowGalleryLayout = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int RowGeneralDonation = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int RowHomeLayout = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int RowLocationLayout = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int RowMenuLayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int RowNewsLayout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int RowProjectLayout = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int RowThanksLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int SelectLanguageLayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int ShakeLayout = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int ShakeListLayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int SmsLayout = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int ThanksLayout = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int TutorialLayout = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int AboutUsFragment = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int AdapterShake = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int AdapterThanks = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int CountryRow = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int CreateAccount = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int DonationFragment = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int DonationHeader = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int DonationList = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int DonationRow = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int DonationSectionItem = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int EpayPage = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int GalleryItem = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int GalleryTabPage = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int GeneralDonationItemLayout = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int Home = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int LocationList = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int Locations = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int Login = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int MainMenu = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int MediaDetails = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int Menu_Item = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int MyProjectDialog = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int NewsList = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int NewsListHeader = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int PagerHome = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int Project_Catalog_Item = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int SMS = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int SelectLanguaue = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int ThanksActivity = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int Tutorial = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int home_listview = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int home_pager_item = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int mastefragmentlayout = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int pager_fragment = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int shake_activity = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int social_listview = 2130903117;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f0c0000
			public const int popup_menu = 2131492864;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f050000
			public const int gtm_analytics = 2131034112;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f070024
			public const int ApplicationName = 2131165220;
			
			// aapt resource value: 0x7f07003d
			public const int Country_Title = 2131165245;
			
			// aapt resource value: 0x7f07002a
			public const int GeneralDonation_Title = 2131165226;
			
			// aapt resource value: 0x7f070023
			public const int Hello = 2131165219;
			
			// aapt resource value: 0x7f070038
			public const int Home_Title = 2131165240;
			
			// aapt resource value: 0x7f07003b
			public const int Location_Title = 2131165243;
			
			// aapt resource value: 0x7f070039
			public const int Media_Title = 2131165241;
			
			// aapt resource value: 0x7f07003e
			public const int NewsDetails_Title = 2131165246;
			
			// aapt resource value: 0x7f07003a
			public const int News_Title = 2131165242;
			
			// aapt resource value: 0x7f07003f
			public const int ProjectDetails_Title = 2131165247;
			
			// aapt resource value: 0x7f07003c
			public const int Setting_Title = 2131165244;
			
			// aapt resource value: 0x7f07005b
			public const int Sgmt_Gallery = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int Sgmt_News = 2131165276;
			
			// aapt resource value: 0x7f070002
			public const int accept = 2131165186;
			
			// aapt resource value: 0x7f07007e
			public const int alert_Call = 2131165310;
			
			// aapt resource value: 0x7f07007c
			public const int alert_Error = 2131165308;
			
			// aapt resource value: 0x7f070070
			public const int alert_Invalid_Credential = 2131165296;
			
			// aapt resource value: 0x7f070072
			public const int alert_Invalid_Credential_Login_Msg = 2131165298;
			
			// aapt resource value: 0x7f070071
			public const int alert_Invalid_Credential_Msg = 2131165297;
			
			// aapt resource value: 0x7f070073
			public const int alert_Invalid_Email = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int alert_Invalid_Email_Msg = 2131165300;
			
			// aapt resource value: 0x7f070077
			public const int alert_Login_Failed = 2131165303;
			
			// aapt resource value: 0x7f070078
			public const int alert_Login_Failed_Msg = 2131165304;
			
			// aapt resource value: 0x7f07005a
			public const int alert_No = 2131165274;
			
			// aapt resource value: 0x7f07007b
			public const int alert_Operator_Msg = 2131165307;
			
			// aapt resource value: 0x7f070079
			public const int alert_Profile_Failed = 2131165305;
			
			// aapt resource value: 0x7f07007a
			public const int alert_Profile_Failed_Msg = 2131165306;
			
			// aapt resource value: 0x7f070075
			public const int alert_Registration_Failed = 2131165301;
			
			// aapt resource value: 0x7f070076
			public const int alert_Registration_Failed_Msg = 2131165302;
			
			// aapt resource value: 0x7f07007d
			public const int alert_Sms_Failed_Msg = 2131165309;
			
			// aapt resource value: 0x7f07006e
			public const int alert_Warning = 2131165294;
			
			// aapt resource value: 0x7f070059
			public const int alert_Yes = 2131165273;
			
			// aapt resource value: 0x7f070081
			public const int alert_ePay_exit = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int alert_ePay_loading = 2131165314;
			
			// aapt resource value: 0x7f07006f
			public const int alert_internet = 2131165295;
			
			// aapt resource value: 0x7f070065
			public const int alert_lan_cancel = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int alert_lan_ok = 2131165286;
			
			// aapt resource value: 0x7f07006d
			public const int alert_loading = 2131165293;
			
			// aapt resource value: 0x7f070058
			public const int alert_msg = 2131165272;
			
			// aapt resource value: 0x7f070027
			public const int app_name = 2131165223;
			
			// aapt resource value: 0x7f070037
			public const int btn_Donate = 2131165239;
			
			// aapt resource value: 0x7f070028
			public const int btn_arabic = 2131165224;
			
			// aapt resource value: 0x7f070045
			public const int btn_back_login = 2131165253;
			
			// aapt resource value: 0x7f07004d
			public const int btn_cancel = 2131165261;
			
			// aapt resource value: 0x7f070030
			public const int btn_createaccount = 2131165232;
			
			// aapt resource value: 0x7f07004c
			public const int btn_edit = 2131165260;
			
			// aapt resource value: 0x7f070029
			public const int btn_english = 2131165225;
			
			// aapt resource value: 0x7f070032
			public const int btn_later = 2131165234;
			
			// aapt resource value: 0x7f070031
			public const int btn_login = 2131165233;
			
			// aapt resource value: 0x7f070034
			public const int btn_pay = 2131165236;
			
			// aapt resource value: 0x7f07004e
			public const int btn_save = 2131165262;
			
			// aapt resource value: 0x7f070033
			public const int btn_skip = 2131165235;
			
			// aapt resource value: 0x7f070009
			public const int common_android_wear_notification_needs_update_text = 2131165193;
			
			// aapt resource value: 0x7f070016
			public const int common_android_wear_update_text = 2131165206;
			
			// aapt resource value: 0x7f070014
			public const int common_android_wear_update_title = 2131165204;
			
			// aapt resource value: 0x7f070012
			public const int common_google_play_services_enable_button = 2131165202;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_enable_text = 2131165201;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_enable_title = 2131165200;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_play_services_error_notification_requested_by_msg = 2131165195;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_install_button = 2131165199;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_install_text_phone = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_play_services_install_text_tablet = 2131165198;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_install_title = 2131165196;
			
			// aapt resource value: 0x7f07001a
			public const int common_google_play_services_invalid_account_text = 2131165210;
			
			// aapt resource value: 0x7f070019
			public const int common_google_play_services_invalid_account_title = 2131165209;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_play_services_needs_enabling_title = 2131165194;
			
			// aapt resource value: 0x7f070018
			public const int common_google_play_services_network_error_text = 2131165208;
			
			// aapt resource value: 0x7f070017
			public const int common_google_play_services_network_error_title = 2131165207;
			
			// aapt resource value: 0x7f070007
			public const int common_google_play_services_notification_needs_installation_title = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int common_google_play_services_notification_needs_update_title = 2131165192;
			
			// aapt resource value: 0x7f070006
			public const int common_google_play_services_notification_ticker = 2131165190;
			
			// aapt resource value: 0x7f07001b
			public const int common_google_play_services_unknown_issue = 2131165211;
			
			// aapt resource value: 0x7f07001d
			public const int common_google_play_services_unsupported_text = 2131165213;
			
			// aapt resource value: 0x7f07001c
			public const int common_google_play_services_unsupported_title = 2131165212;
			
			// aapt resource value: 0x7f07001e
			public const int common_google_play_services_update_button = 2131165214;
			
			// aapt resource value: 0x7f070015
			public const int common_google_play_services_update_text = 2131165205;
			
			// aapt resource value: 0x7f070013
			public const int common_google_play_services_update_title = 2131165203;
			
			// aapt resource value: 0x7f070021
			public const int common_open_on_phone = 2131165217;
			
			// aapt resource value: 0x7f07001f
			public const int common_signin_button_text = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int common_signin_button_text_long = 2131165216;
			
			// aapt resource value: 0x7f070005
			public const int create_calendar_message = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int create_calendar_title = 2131165188;
			
			// aapt resource value: 0x7f070003
			public const int decline = 2131165187;
			
			// aapt resource value: 0x7f07007f
			public const int dialog_news_user_msg = 2131165311;
			
			// aapt resource value: 0x7f070080
			public const int dialog_project_user_msg = 2131165312;
			
			// aapt resource value: 0x7f070026
			public const int hello = 2131165222;
			
			// aapt resource value: 0x7f070062
			public const int lbl_AED = 2131165282;
			
			// aapt resource value: 0x7f07002e
			public const int lbl_CreateAccountText1 = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int lbl_CreateAccountText2 = 2131165231;
			
			// aapt resource value: 0x7f07004b
			public const int lbl_SingInFB = 2131165259;
			
			// aapt resource value: 0x7f070036
			public const int lbl_Total = 2131165238;
			
			// aapt resource value: 0x7f070069
			public const int lbl_amount = 2131165289;
			
			// aapt resource value: 0x7f07006c
			public const int lbl_cartempty = 2131165292;
			
			// aapt resource value: 0x7f070035
			public const int lbl_donation = 2131165237;
			
			// aapt resource value: 0x7f070048
			public const int lbl_email = 2131165256;
			
			// aapt resource value: 0x7f070046
			public const int lbl_firstname = 2131165254;
			
			// aapt resource value: 0x7f070064
			public const int lbl_language = 2131165284;
			
			// aapt resource value: 0x7f070047
			public const int lbl_lastname = 2131165255;
			
			// aapt resource value: 0x7f07004a
			public const int lbl_mobile = 2131165258;
			
			// aapt resource value: 0x7f070087
			public const int lbl_no_project = 2131165319;
			
			// aapt resource value: 0x7f070063
			public const int lbl_numofchild = 2131165283;
			
			// aapt resource value: 0x7f070083
			public const int lbl_payment_info = 2131165315;
			
			// aapt resource value: 0x7f070068
			public const int lbl_provider = 2131165288;
			
			// aapt resource value: 0x7f07006a
			public const int lbl_step1 = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int lbl_step2 = 2131165291;
			
			// aapt resource value: 0x7f070067
			public const int lbl_thanks = 2131165287;
			
			// aapt resource value: 0x7f070084
			public const int lbl_thanks_dontaion = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int lbl_thanks_dontaion_msg = 2131165317;
			
			// aapt resource value: 0x7f070086
			public const int lbl_url_down_msg = 2131165318;
			
			// aapt resource value: 0x7f070049
			public const int lbl_username = 2131165257;
			
			// aapt resource value: 0x7f070025
			public const int library_name = 2131165221;
			
			// aapt resource value: 0x7f07008c
			public const int on_message = 2131165324;
			
			// aapt resource value: 0x7f07008d
			public const int payment_failed = 2131165325;
			
			// aapt resource value: 0x7f070088
			public const int registered = 2131165320;
			
			// aapt resource value: 0x7f07008a
			public const int registered_error = 2131165322;
			
			// aapt resource value: 0x7f070001
			public const int store_picture_message = 2131165185;
			
			// aapt resource value: 0x7f070000
			public const int store_picture_title = 2131165184;
			
			// aapt resource value: 0x7f07004f
			public const int str_Aboutus = 2131165263;
			
			// aapt resource value: 0x7f070053
			public const int str_Donations = 2131165267;
			
			// aapt resource value: 0x7f070051
			public const int str_MoreInfo = 2131165265;
			
			// aapt resource value: 0x7f070054
			public const int str_MyDonations = 2131165268;
			
			// aapt resource value: 0x7f070052
			public const int str_Profile = 2131165266;
			
			// aapt resource value: 0x7f070056
			public const int str_SignIn = 2131165270;
			
			// aapt resource value: 0x7f070055
			public const int str_SignOut = 2131165269;
			
			// aapt resource value: 0x7f070050
			public const int str_Terms = 2131165264;
			
			// aapt resource value: 0x7f070057
			public const int str_Tutorial = 2131165271;
			
			// aapt resource value: 0x7f07005e
			public const int tab_gallery = 2131165278;
			
			// aapt resource value: 0x7f07005d
			public const int tab_home = 2131165277;
			
			// aapt resource value: 0x7f07005f
			public const int tab_location = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int tab_setting = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int tab_volunteer = 2131165281;
			
			// aapt resource value: 0x7f070044
			public const int txt_hint_confirmpassword = 2131165252;
			
			// aapt resource value: 0x7f070042
			public const int txt_hint_email = 2131165250;
			
			// aapt resource value: 0x7f070040
			public const int txt_hint_firstname = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int txt_hint_lastname = 2131165249;
			
			// aapt resource value: 0x7f070043
			public const int txt_hint_mobile = 2131165251;
			
			// aapt resource value: 0x7f07002d
			public const int txt_hint_password = 2131165229;
			
			// aapt resource value: 0x7f07002c
			public const int txt_hint_username = 2131165228;
			
			// aapt resource value: 0x7f070089
			public const int unregistered = 2131165321;
			
			// aapt resource value: 0x7f07008b
			public const int unregistered_error = 2131165323;
			
			// aapt resource value: 0x7f070022
			public const int wallet_buy_button_place_holder = 2131165218;
			
			// aapt resource value: 0x7f07002b
			public const int welcomeguest = 2131165227;
			
			// aapt resource value: 0x7f07008e
			public const int CollectingPayment = 2131165326;
			
			// aapt resource value: 0x7f07008f
			public const int GeneralDonation = 2131165327;
			
			// aapt resource value: 0x7f070090
			public const int InterNetError = 2131165328;
			
			// aapt resource value: 0x7f070091
			public const int Loading = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int LoadingData = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int MsgAccessDenied = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int MsgCheckEmail = 2131165332;
			
			// aapt resource value: 0x7f070095
			public const int MsgEnterAllFields = 2131165333;
			
			// aapt resource value: 0x7f070096
			public const int MsgNoInternet = 2131165334;
			
			// aapt resource value: 0x7f070097
			public const int MsgSar = 2131165335;
			
			// aapt resource value: 0x7f070098
			public const int MsgWait = 2131165336;
			
			// aapt resource value: 0x7f070099
			public const int NoData = 2131165337;
			
			// aapt resource value: 0x7f07009a
			public const int NoInternernetConnection = 2131165338;
			
			// aapt resource value: 0x7f07009b
			public const int amounts = 2131165339;
			
			// aapt resource value: 0x7f07009c
			public const int cancel = 2131165340;
			
			// aapt resource value: 0x7f07009d
			public const int checkout_txt_text = 2131165341;
			
			// aapt resource value: 0x7f07009e
			public const int choose_la_city = 2131165342;
			
			// aapt resource value: 0x7f07009f
			public const int dinar = 2131165343;
			
			// aapt resource value: 0x7f0700a0
			public const int donationListTitle = 2131165344;
			
			// aapt resource value: 0x7f0700a1
			public const int doyounot = 2131165345;
			
			// aapt resource value: 0x7f0700a2
			public const int emptyMessage = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int have = 2131165347;
			
			// aapt resource value: 0x7f0700a4
			public const int incorrect_username_or_password = 2131165348;
			
			// aapt resource value: 0x7f0700a5
			public const int itemtobaddailto = 2131165349;
			
			// aapt resource value: 0x7f0700a6
			public const int kd = 2131165350;
			
			// aapt resource value: 0x7f0700a7
			public const int lblPaymentStattus = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int lbl_AboutUs = 2131165352;
			
			// aapt resource value: 0x7f0700a9
			public const int lbl_Gallery = 2131165353;
			
			// aapt resource value: 0x7f0700aa
			public const int lbl_Home = 2131165354;
			
			// aapt resource value: 0x7f0700ab
			public const int lbl_Language = 2131165355;
			
			// aapt resource value: 0x7f0700ac
			public const int lbl_Location = 2131165356;
			
			// aapt resource value: 0x7f0700ad
			public const int lbl_LogIn = 2131165357;
			
			// aapt resource value: 0x7f0700ae
			public const int lbl_LogOut = 2131165358;
			
			// aapt resource value: 0x7f0700af
			public const int lbl_MyDonations = 2131165359;
			
			// aapt resource value: 0x7f0700b0
			public const int lbl_News = 2131165360;
			
			// aapt resource value: 0x7f0700b1
			public const int lbl_Profile = 2131165361;
			
			// aapt resource value: 0x7f0700b2
			public const int lbl_Project = 2131165362;
			
			// aapt resource value: 0x7f0700b3
			public const int lbl_Tutorial = 2131165363;
			
			// aapt resource value: 0x7f0700b4
			public const int lbl_no = 2131165364;
			
			// aapt resource value: 0x7f0700b5
			public const int lbl_yes = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int loggingin = 2131165366;
			
			// aapt resource value: 0x7f0700b7
			public const int msg_Loader = 2131165367;
			
			// aapt resource value: 0x7f0700b8
			public const int msg_Logout = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int msg_NoNet = 2131165369;
			
			// aapt resource value: 0x7f0700ba
			public const int msg_shareNewPrefix = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int msg_shareProjectPrefix = 2131165371;
			
			// aapt resource value: 0x7f0700bc
			public const int msg_update_profile_not_success = 2131165372;
			
			// aapt resource value: 0x7f0700bd
			public const int net_not_enable = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int network_not_available = 2131165374;
			
			// aapt resource value: 0x7f0700bf
			public const int noInternetConnection = 2131165375;
			
			// aapt resource value: 0x7f0700c0
			public const int no_internet_message = 2131165376;
			
			// aapt resource value: 0x7f0700c1
			public const int ok = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int okTitle = 2131165378;
			
			// aapt resource value: 0x7f0700c3
			public const int payment = 2131165379;
			
			// aapt resource value: 0x7f0700c4
			public const int paymentCancel = 2131165380;
			
			// aapt resource value: 0x7f0700c5
			public const int pleasewait = 2131165381;
			
			// aapt resource value: 0x7f0700c6
			public const int received_message = 2131165382;
			
			// aapt resource value: 0x7f0700c7
			public const int register_error = 2131165383;
			
			// aapt resource value: 0x7f0700c8
			public const int register_sucessfull = 2131165384;
			
			// aapt resource value: 0x7f0700c9
			public const int serverSelectValidMessage = 2131165385;
			
			// aapt resource value: 0x7f0700ca
			public const int sr = 2131165386;
			
			// aapt resource value: 0x7f0700cb
			public const int txtAED = 2131165387;
			
			// aapt resource value: 0x7f0700cc
			public const int txtCountryBtn = 2131165388;
			
			// aapt resource value: 0x7f0700cd
			public const int unregister_error = 2131165389;
			
			// aapt resource value: 0x7f0700ce
			public const int unregister_sucessfull = 2131165390;
			
			// aapt resource value: 0x7f0700cf
			public const int usernameandpassworddon = 2131165391;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f060007
			public const int Popup = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int PopupMenu = 2131099656;
			
			// aapt resource value: 0x7f06000c
			public const int TextAppearance_TabPageIndicator = 2131099660;
			
			// aapt resource value: 0x7f060006
			public const int TextStyle = 2131099654;
			
			// aapt resource value: 0x7f060000
			public const int Theme_IAPTheme = 2131099648;
			
			// aapt resource value: 0x7f060009
			public const int Theme_PageIndicatorDefaults = 2131099657;
			
			// aapt resource value: 0x7f060005
			public const int Theme_Splash = 2131099653;
			
			// aapt resource value: 0x7f060003
			public const int WalletFragmentDefaultButtonTextAppearance = 2131099651;
			
			// aapt resource value: 0x7f060002
			public const int WalletFragmentDefaultDetailsHeaderTextAppearance = 2131099650;
			
			// aapt resource value: 0x7f060001
			public const int WalletFragmentDefaultDetailsTextAppearance = 2131099649;
			
			// aapt resource value: 0x7f060004
			public const int WalletFragmentDefaultStyle = 2131099652;
			
			// aapt resource value: 0x7f06000a
			public const int Widget = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public const int Widget_CirclePageIndicator = 2131099659;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002 }
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public const int AdsAttrs_adUnitId = 2;
			
			// aapt resource value: { 0x7f01003a,0x7f01003b,0x7f01003c,0x7f01003d,0x7f01003e,0x7f01003f,0x7f010040,0x7f010041,0x7f010042 }
			public static int[] CirclePageIndicator = new int[] {
					2130772026,
					2130772027,
					2130772028,
					2130772029,
					2130772030,
					2130772031,
					2130772032,
					2130772033,
					2130772034};
			
			// aapt resource value: 0
			public const int CirclePageIndicator_centered = 0;
			
			// aapt resource value: 1
			public const int CirclePageIndicator_fillColor = 1;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_fillColor1 = 2;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_orientation = 4;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_pageColor = 3;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_radius = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_snap = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_strokeColor = 7;
			
			// aapt resource value: 8
			public const int CirclePageIndicator_strokeWidth = 8;
			
			// aapt resource value: { 0x7f010003,0x7f010004,0x7f010005 }
			public static int[] LoadingImageView = new int[] {
					2130771971,
					2130771972,
					2130771973};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			// aapt resource value: { 0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a,0x7f01000b,0x7f01000c,0x7f01000d,0x7f01000e,0x7f01000f,0x7f010010,0x7f010011,0x7f010012,0x7f010013,0x7f010014,0x7f010015 }
			public static int[] MapAttrs = new int[] {
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989};
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public const int MapAttrs_liteMode = 6;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 7
			public const int MapAttrs_uiCompass = 7;
			
			// aapt resource value: 15
			public const int MapAttrs_uiMapToolbar = 15;
			
			// aapt resource value: 8
			public const int MapAttrs_uiRotateGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiScrollGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiTiltGestures = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomControls = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_uiZoomGestures = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_useViewLifecycle = 13;
			
			// aapt resource value: 14
			public const int MapAttrs_zOrderOnTop = 14;
			
			// aapt resource value: { 0x7f010025,0x7f010026,0x7f010027,0x7f010028,0x7f010029,0x7f01002a,0x7f01002b,0x7f01002c,0x7f01002d,0x7f01002e,0x7f01002f,0x7f010030 }
			public static int[] ProgressWheel = new int[] {
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016};
			
			// aapt resource value: 3
			public const int ProgressWheel_ahBarColor = 3;
			
			// aapt resource value: 11
			public const int ProgressWheel_ahBarLength = 11;
			
			// aapt resource value: 10
			public const int ProgressWheel_ahBarWidth = 10;
			
			// aapt resource value: 8
			public const int ProgressWheel_ahCircleColor = 8;
			
			// aapt resource value: 7
			public const int ProgressWheel_ahDelayMillis = 7;
			
			// aapt resource value: 9
			public const int ProgressWheel_ahRadius = 9;
			
			// aapt resource value: 4
			public const int ProgressWheel_ahRimColor = 4;
			
			// aapt resource value: 5
			public const int ProgressWheel_ahRimWidth = 5;
			
			// aapt resource value: 6
			public const int ProgressWheel_ahSpinSpeed = 6;
			
			// aapt resource value: 0
			public const int ProgressWheel_ahText = 0;
			
			// aapt resource value: 1
			public const int ProgressWheel_ahTextColor = 1;
			
			// aapt resource value: 2
			public const int ProgressWheel_ahTextSize = 2;
			
			// aapt resource value: { 0x7f010031,0x7f010032,0x7f010033,0x7f010034,0x7f010035 }
			public static int[] RadiusImageView = new int[] {
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021};
			
			// aapt resource value: 3
			public const int RadiusImageView_bottomLeftRadius = 3;
			
			// aapt resource value: 4
			public const int RadiusImageView_bottomRightRadius = 4;
			
			// aapt resource value: 0
			public const int RadiusImageView_cornerRadius = 0;
			
			// aapt resource value: 1
			public const int RadiusImageView_topLeftRadius = 1;
			
			// aapt resource value: 2
			public const int RadiusImageView_topRightRadius = 2;
			
			// aapt resource value: { 0x7f010036,0x7f010037,0x7f010038,0x7f010039 }
			public static int[] ViewPagerIndicator = new int[] {
					2130772022,
					2130772023,
					2130772024,
					2130772025};
			
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			// aapt resource value: { 0x7f010016,0x7f010017,0x7f010018,0x7f010019 }
			public static int[] WalletFragmentOptions = new int[] {
					2130771990,
					2130771991,
					2130771992,
					2130771993};
			
			// aapt resource value: 0
			public const int WalletFragmentOptions_appTheme = 0;
			
			// aapt resource value: 1
			public const int WalletFragmentOptions_environment = 1;
			
			// aapt resource value: 3
			public const int WalletFragmentOptions_fragmentMode = 3;
			
			// aapt resource value: 2
			public const int WalletFragmentOptions_fragmentStyle = 2;
			
			// aapt resource value: { 0x7f01001a,0x7f01001b,0x7f01001c,0x7f01001d,0x7f01001e,0x7f01001f,0x7f010020,0x7f010021,0x7f010022,0x7f010023,0x7f010024 }
			public static int[] WalletFragmentStyle = new int[] {
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004};
			
			// aapt resource value: 3
			public const int WalletFragmentStyle_buyButtonAppearance = 3;
			
			// aapt resource value: 0
			public const int WalletFragmentStyle_buyButtonHeight = 0;
			
			// aapt resource value: 2
			public const int WalletFragmentStyle_buyButtonText = 2;
			
			// aapt resource value: 1
			public const int WalletFragmentStyle_buyButtonWidth = 1;
			
			// aapt resource value: 6
			public const int WalletFragmentStyle_maskedWalletDetailsBackground = 6;
			
			// aapt resource value: 8
			public const int WalletFragmentStyle_maskedWalletDetailsButtonBackground = 8;
			
			// aapt resource value: 7
			public const int WalletFragmentStyle_maskedWalletDetailsButtonTextAppearance = 7;
			
			// aapt resource value: 5
			public const int WalletFragmentStyle_maskedWalletDetailsHeaderTextAppearance = 5;
			
			// aapt resource value: 10
			public const int WalletFragmentStyle_maskedWalletDetailsLogoImageType = 10;
			
			// aapt resource value: 9
			public const int WalletFragmentStyle_maskedWalletDetailsLogoTextColor = 9;
			
			// aapt resource value: 4
			public const int WalletFragmentStyle_maskedWalletDetailsTextAppearance = 4;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
