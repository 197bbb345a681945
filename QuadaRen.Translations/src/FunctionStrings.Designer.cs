using Tlumach.Avalonia;

namespace QuadaRen.Translations;

/// <summary>
/// Represents an asset of translatable Unit instances.
/// </summary>
public sealed partial class FunctionStrings
{
  /// <summary>
  /// Get the fromoklab unit.
  /// </summary>
  public static TranslationUnit description_fromoklab
  {
		get
		{
			if (_description_fromoklab is null)
				_description_fromoklab = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromoklabKey, false);

			return _description_fromoklab;
		}
  }
  /// <summary>
  /// Get the fromoklch unit.
  /// </summary>
  public static TranslationUnit description_fromoklch
  {
		get
		{
			if (_description_fromoklch is null)
				_description_fromoklch = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromoklchKey, false);

			return _description_fromoklch;
		}
  }
  /// <summary>
  /// Get the FV unit.
  /// </summary>
  public static TranslationUnit description_FV
  {
		get
		{
			if (_description_FV is null)
				_description_FV = new TranslationUnit(TranslationManager, _translationConfiguration, description_FVKey, false);

			return _description_FV;
		}
  }
  /// <summary>
  /// Get the gcd unit.
  /// </summary>
  public static TranslationUnit description_gcd
  {
		get
		{
			if (_description_gcd is null)
				_description_gcd = new TranslationUnit(TranslationManager, _translationConfiguration, description_gcdKey, false);

			return _description_gcd;
		}
  }
  /// <summary>
  /// Get the gm unit.
  /// </summary>
  public static TranslationUnit description_gm
  {
		get
		{
			if (_description_gm is null)
				_description_gm = new TranslationUnit(TranslationManager, _translationConfiguration, description_gmKey, false);

			return _description_gm;
		}
  }
  /// <summary>
  /// Get the guid unit.
  /// </summary>
  public static TranslationUnit description_guid
  {
		get
		{
			if (_description_guid is null)
				_description_guid = new TranslationUnit(TranslationManager, _translationConfiguration, description_guidKey, false);

			return _description_guid;
		}
  }
  /// <summary>
  /// Get the hashsha256 unit.
  /// </summary>
  public static TranslationUnit description_hashsha256
  {
		get
		{
			if (_description_hashsha256 is null)
				_description_hashsha256 = new TranslationUnit(TranslationManager, _translationConfiguration, description_hashsha256Key, false);

			return _description_hashsha256;
		}
  }
  /// <summary>
  /// Get the hex unit.
  /// </summary>
  public static TranslationUnit description_hex
  {
		get
		{
			if (_description_hex is null)
				_description_hex = new TranslationUnit(TranslationManager, _translationConfiguration, description_hexKey, false);

			return _description_hex;
		}
  }
  /// <summary>
  /// Get the hm unit.
  /// </summary>
  public static TranslationUnit description_hm
  {
		get
		{
			if (_description_hm is null)
				_description_hm = new TranslationUnit(TranslationManager, _translationConfiguration, description_hmKey, false);

			return _description_hm;
		}
  }
  /// <summary>
  /// Get the iff unit.
  /// </summary>
  public static TranslationUnit description_iff
  {
		get
		{
			if (_description_iff is null)
				_description_iff = new TranslationUnit(TranslationManager, _translationConfiguration, description_iffKey, false);

			return _description_iff;
		}
  }
  /// <summary>
  /// Get the ifs unit.
  /// </summary>
  public static TranslationUnit description_ifs
  {
		get
		{
			if (_description_ifs is null)
				_description_ifs = new TranslationUnit(TranslationManager, _translationConfiguration, description_ifsKey, false);

			return _description_ifs;
		}
  }
  /// <summary>
  /// Get the in unit.
  /// </summary>
  public static TranslationUnit description_in
  {
		get
		{
			if (_description_in is null)
				_description_in = new TranslationUnit(TranslationManager, _translationConfiguration, description_inKey, false);

			return _description_in;
		}
  }
  /// <summary>
  /// Get the iqr unit.
  /// </summary>
  public static TranslationUnit description_iqr
  {
		get
		{
			if (_description_iqr is null)
				_description_iqr = new TranslationUnit(TranslationManager, _translationConfiguration, description_iqrKey, false);

			return _description_iqr;
		}
  }
  /// <summary>
  /// Get the irr unit.
  /// </summary>
  public static TranslationUnit description_irr
  {
		get
		{
			if (_description_irr is null)
				_description_irr = new TranslationUnit(TranslationManager, _translationConfiguration, description_irrKey, false);

			return _description_irr;
		}
  }
  /// <summary>
  /// Get the isprime unit.
  /// </summary>
  public static TranslationUnit description_isprime
  {
		get
		{
			if (_description_isprime is null)
				_description_isprime = new TranslationUnit(TranslationManager, _translationConfiguration, description_isprimeKey, false);

			return _description_isprime;
		}
  }
  /// <summary>
  /// Get the lcm unit.
  /// </summary>
  public static TranslationUnit description_lcm
  {
		get
		{
			if (_description_lcm is null)
				_description_lcm = new TranslationUnit(TranslationManager, _translationConfiguration, description_lcmKey, false);

			return _description_lcm;
		}
  }
  /// <summary>
  /// Get the lerpcolor unit.
  /// </summary>
  public static TranslationUnit description_lerpcolor
  {
		get
		{
			if (_description_lerpcolor is null)
				_description_lerpcolor = new TranslationUnit(TranslationManager, _translationConfiguration, description_lerpcolorKey, false);

			return _description_lerpcolor;
		}
  }
  /// <summary>
  /// Get the lerpcolorlab unit.
  /// </summary>
  public static TranslationUnit description_lerpcolorlab
  {
		get
		{
			if (_description_lerpcolorlab is null)
				_description_lerpcolorlab = new TranslationUnit(TranslationManager, _translationConfiguration, description_lerpcolorlabKey, false);

			return _description_lerpcolorlab;
		}
  }
  /// <summary>
  /// Get the lerpcoloroklab unit.
  /// </summary>
  public static TranslationUnit description_lerpcoloroklab
  {
		get
		{
			if (_description_lerpcoloroklab is null)
				_description_lerpcoloroklab = new TranslationUnit(TranslationManager, _translationConfiguration, description_lerpcoloroklabKey, false);

			return _description_lerpcoloroklab;
		}
  }
  /// <summary>
  /// Get the lighten unit.
  /// </summary>
  public static TranslationUnit description_lighten
  {
		get
		{
			if (_description_lighten is null)
				_description_lighten = new TranslationUnit(TranslationManager, _translationConfiguration, description_lightenKey, false);

			return _description_lighten;
		}
  }
  /// <summary>
  /// Get the ln unit.
  /// </summary>
  public static TranslationUnit description_ln
  {
		get
		{
			if (_description_ln is null)
				_description_ln = new TranslationUnit(TranslationManager, _translationConfiguration, description_lnKey, false);

			return _description_ln;
		}
  }
  /// <summary>
  /// Get the log unit.
  /// </summary>
  public static TranslationUnit description_log
  {
		get
		{
			if (_description_log is null)
				_description_log = new TranslationUnit(TranslationManager, _translationConfiguration, description_logKey, false);

			return _description_log;
		}
  }
  /// <summary>
  /// Get the log10 unit.
  /// </summary>
  public static TranslationUnit description_log10
  {
		get
		{
			if (_description_log10 is null)
				_description_log10 = new TranslationUnit(TranslationManager, _translationConfiguration, description_log10Key, false);

			return _description_log10;
		}
  }
  /// <summary>
  /// Get the log2 unit.
  /// </summary>
  public static TranslationUnit description_log2
  {
		get
		{
			if (_description_log2 is null)
				_description_log2 = new TranslationUnit(TranslationManager, _translationConfiguration, description_log2Key, false);

			return _description_log2;
		}
  }
  /// <summary>
  /// Get the luminance unit.
  /// </summary>
  public static TranslationUnit description_luminance
  {
		get
		{
			if (_description_luminance is null)
				_description_luminance = new TranslationUnit(TranslationManager, _translationConfiguration, description_luminanceKey, false);

			return _description_luminance;
		}
  }
  /// <summary>
  /// Get the makelist unit.
  /// </summary>
  public static TranslationUnit description_makelist
  {
		get
		{
			if (_description_makelist is null)
				_description_makelist = new TranslationUnit(TranslationManager, _translationConfiguration, description_makelistKey, false);

			return _description_makelist;
		}
  }
  /// <summary>
  /// Get the makestring unit.
  /// </summary>
  public static TranslationUnit description_makestring
  {
		get
		{
			if (_description_makestring is null)
				_description_makestring = new TranslationUnit(TranslationManager, _translationConfiguration, description_makestringKey, false);

			return _description_makestring;
		}
  }
  /// <summary>
  /// Get the max unit.
  /// </summary>
  public static TranslationUnit description_max
  {
		get
		{
			if (_description_max is null)
				_description_max = new TranslationUnit(TranslationManager, _translationConfiguration, description_maxKey, false);

			return _description_max;
		}
  }
  /// <summary>
  /// Get the med unit.
  /// </summary>
  public static TranslationUnit description_med
  {
		get
		{
			if (_description_med is null)
				_description_med = new TranslationUnit(TranslationManager, _translationConfiguration, description_medKey, false);

			return _description_med;
		}
  }
  /// <summary>
  /// Get the min unit.
  /// </summary>
  public static TranslationUnit description_min
  {
		get
		{
			if (_description_min is null)
				_description_min = new TranslationUnit(TranslationManager, _translationConfiguration, description_minKey, false);

			return _description_min;
		}
  }
  /// <summary>
  /// Get the mode unit.
  /// </summary>
  public static TranslationUnit description_mode
  {
		get
		{
			if (_description_mode is null)
				_description_mode = new TranslationUnit(TranslationManager, _translationConfiguration, description_modeKey, false);

			return _description_mode;
		}
  }
  /// <summary>
  /// Get the mstotime unit.
  /// </summary>
  public static TranslationUnit description_mstotime
  {
		get
		{
			if (_description_mstotime is null)
				_description_mstotime = new TranslationUnit(TranslationManager, _translationConfiguration, description_mstotimeKey, false);

			return _description_mstotime;
		}
  }
  /// <summary>
  /// Get the ncr unit.
  /// </summary>
  public static TranslationUnit description_ncr
  {
		get
		{
			if (_description_ncr is null)
				_description_ncr = new TranslationUnit(TranslationManager, _translationConfiguration, description_ncrKey, false);

			return _description_ncr;
		}
  }
  /// <summary>
  /// Get the norm unit.
  /// </summary>
  public static TranslationUnit description_norm
  {
		get
		{
			if (_description_norm is null)
				_description_norm = new TranslationUnit(TranslationManager, _translationConfiguration, description_normKey, false);

			return _description_norm;
		}
  }
  /// <summary>
  /// Get the now unit.
  /// </summary>
  public static TranslationUnit description_now
  {
		get
		{
			if (_description_now is null)
				_description_now = new TranslationUnit(TranslationManager, _translationConfiguration, description_nowKey, false);

			return _description_now;
		}
  }
  /// <summary>
  /// Get the NPER unit.
  /// </summary>
  public static TranslationUnit description_NPER
  {
		get
		{
			if (_description_NPER is null)
				_description_NPER = new TranslationUnit(TranslationManager, _translationConfiguration, description_NPERKey, false);

			return _description_NPER;
		}
  }
  /// <summary>
  /// Get the npr unit.
  /// </summary>
  public static TranslationUnit description_npr
  {
		get
		{
			if (_description_npr is null)
				_description_npr = new TranslationUnit(TranslationManager, _translationConfiguration, description_nprKey, false);

			return _description_npr;
		}
  }
  /// <summary>
  /// Get the NPV unit.
  /// </summary>
  public static TranslationUnit description_NPV
  {
		get
		{
			if (_description_NPV is null)
				_description_NPV = new TranslationUnit(TranslationManager, _translationConfiguration, description_NPVKey, false);

			return _description_NPV;
		}
  }
  /// <summary>
  /// Get the nroot unit.
  /// </summary>
  public static TranslationUnit description_nroot
  {
		get
		{
			if (_description_nroot is null)
				_description_nroot = new TranslationUnit(TranslationManager, _translationConfiguration, description_nrootKey, false);

			return _description_nroot;
		}
  }
  /// <summary>
  /// Get the pctl unit.
  /// </summary>
  public static TranslationUnit description_pctl
  {
		get
		{
			if (_description_pctl is null)
				_description_pctl = new TranslationUnit(TranslationManager, _translationConfiguration, description_pctlKey, false);

			return _description_pctl;
		}
  }
  /// <summary>
  /// Get the percentdiff unit.
  /// </summary>
  public static TranslationUnit description_percentdiff
  {
		get
		{
			if (_description_percentdiff is null)
				_description_percentdiff = new TranslationUnit(TranslationManager, _translationConfiguration, description_percentdiffKey, false);

			return _description_percentdiff;
		}
  }
  /// <summary>
  /// Get the percentof unit.
  /// </summary>
  public static TranslationUnit description_percentof
  {
		get
		{
			if (_description_percentof is null)
				_description_percentof = new TranslationUnit(TranslationManager, _translationConfiguration, description_percentofKey, false);

			return _description_percentof;
		}
  }
  /// <summary>
  /// Get the PMT unit.
  /// </summary>
  public static TranslationUnit description_PMT
  {
		get
		{
			if (_description_PMT is null)
				_description_PMT = new TranslationUnit(TranslationManager, _translationConfiguration, description_PMTKey, false);

			return _description_PMT;
		}
  }
  /// <summary>
  /// Get the pow unit.
  /// </summary>
  public static TranslationUnit description_pow
  {
		get
		{
			if (_description_pow is null)
				_description_pow = new TranslationUnit(TranslationManager, _translationConfiguration, description_powKey, false);

			return _description_pow;
		}
  }
  /// <summary>
  /// Get the PV unit.
  /// </summary>
  public static TranslationUnit description_PV
  {
		get
		{
			if (_description_PV is null)
				_description_PV = new TranslationUnit(TranslationManager, _translationConfiguration, description_PVKey, false);

			return _description_PV;
		}
  }
  /// <summary>
  /// Get the q1 unit.
  /// </summary>
  public static TranslationUnit description_q1
  {
		get
		{
			if (_description_q1 is null)
				_description_q1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_q1Key, false);

			return _description_q1;
		}
  }
  /// <summary>
  /// Get the q3 unit.
  /// </summary>
  public static TranslationUnit description_q3
  {
		get
		{
			if (_description_q3 is null)
				_description_q3 = new TranslationUnit(TranslationManager, _translationConfiguration, description_q3Key, false);

			return _description_q3;
		}
  }
  /// <summary>
  /// Get the range unit.
  /// </summary>
  public static TranslationUnit description_range
  {
		get
		{
			if (_description_range is null)
				_description_range = new TranslationUnit(TranslationManager, _translationConfiguration, description_rangeKey, false);

			return _description_range;
		}
  }
  /// <summary>
  /// Get the remainder unit.
  /// </summary>
  public static TranslationUnit description_remainder
  {
		get
		{
			if (_description_remainder is null)
				_description_remainder = new TranslationUnit(TranslationManager, _translationConfiguration, description_remainderKey, false);

			return _description_remainder;
		}
  }
  /// <summary>
  /// Get the rgb unit.
  /// </summary>
  public static TranslationUnit description_rgb
  {
		get
		{
			if (_description_rgb is null)
				_description_rgb = new TranslationUnit(TranslationManager, _translationConfiguration, description_rgbKey, false);

			return _description_rgb;
		}
  }
  /// <summary>
  /// Get the rgba unit.
  /// </summary>
  public static TranslationUnit description_rgba
  {
		get
		{
			if (_description_rgba is null)
				_description_rgba = new TranslationUnit(TranslationManager, _translationConfiguration, description_rgbaKey, false);

			return _description_rgba;
		}
  }
  /// <summary>
  /// Get the rnd unit.
  /// </summary>
  public static TranslationUnit description_rnd
  {
		get
		{
			if (_description_rnd is null)
				_description_rnd = new TranslationUnit(TranslationManager, _translationConfiguration, description_rndKey, false);

			return _description_rnd;
		}
  }
  /// <summary>
  /// Get the ROI unit.
  /// </summary>
  public static TranslationUnit description_ROI
  {
		get
		{
			if (_description_ROI is null)
				_description_ROI = new TranslationUnit(TranslationManager, _translationConfiguration, description_ROIKey, false);

			return _description_ROI;
		}
  }
  /// <summary>
  /// Get the rotatehue unit.
  /// </summary>
  public static TranslationUnit description_rotatehue
  {
		get
		{
			if (_description_rotatehue is null)
				_description_rotatehue = new TranslationUnit(TranslationManager, _translationConfiguration, description_rotatehueKey, false);

			return _description_rotatehue;
		}
  }
  /// <summary>
  /// Get the round unit.
  /// </summary>
  public static TranslationUnit description_round
  {
		get
		{
			if (_description_round is null)
				_description_round = new TranslationUnit(TranslationManager, _translationConfiguration, description_roundKey, false);

			return _description_round;
		}
  }
  /// <summary>
  /// Get the saturate unit.
  /// </summary>
  public static TranslationUnit description_saturate
  {
		get
		{
			if (_description_saturate is null)
				_description_saturate = new TranslationUnit(TranslationManager, _translationConfiguration, description_saturateKey, false);

			return _description_saturate;
		}
  }
  /// <summary>
  /// Get the sec unit.
  /// </summary>
  public static TranslationUnit description_sec
  {
		get
		{
			if (_description_sec is null)
				_description_sec = new TranslationUnit(TranslationManager, _translationConfiguration, description_secKey, false);

			return _description_sec;
		}
  }
  /// <summary>
  /// Get the sech unit.
  /// </summary>
  public static TranslationUnit description_sech
  {
		get
		{
			if (_description_sech is null)
				_description_sech = new TranslationUnit(TranslationManager, _translationConfiguration, description_sechKey, false);

			return _description_sech;
		}
  }
  /// <summary>
  /// Get the sign unit.
  /// </summary>
  public static TranslationUnit description_sign
  {
		get
		{
			if (_description_sign is null)
				_description_sign = new TranslationUnit(TranslationManager, _translationConfiguration, description_signKey, false);

			return _description_sign;
		}
  }
  /// <summary>
  /// Get the sin unit.
  /// </summary>
  public static TranslationUnit description_sin
  {
		get
		{
			if (_description_sin is null)
				_description_sin = new TranslationUnit(TranslationManager, _translationConfiguration, description_sinKey, false);

			return _description_sin;
		}
  }
  /// <summary>
  /// Get the sinh unit.
  /// </summary>
  public static TranslationUnit description_sinh
  {
		get
		{
			if (_description_sinh is null)
				_description_sinh = new TranslationUnit(TranslationManager, _translationConfiguration, description_sinhKey, false);

			return _description_sinh;
		}
  }
  /// <summary>
  /// Get the SKEW unit.
  /// </summary>
  public static TranslationUnit description_SKEW
  {
		get
		{
			if (_description_SKEW is null)
				_description_SKEW = new TranslationUnit(TranslationManager, _translationConfiguration, description_SKEWKey, false);

			return _description_SKEW;
		}
  }
  /// <summary>
  /// Get the SLD unit.
  /// </summary>
  public static TranslationUnit description_SLD
  {
		get
		{
			if (_description_SLD is null)
				_description_SLD = new TranslationUnit(TranslationManager, _translationConfiguration, description_SLDKey, false);

			return _description_SLD;
		}
  }
  /// <summary>
  /// Get the sqrt unit.
  /// </summary>
  public static TranslationUnit description_sqrt
  {
		get
		{
			if (_description_sqrt is null)
				_description_sqrt = new TranslationUnit(TranslationManager, _translationConfiguration, description_sqrtKey, false);

			return _description_sqrt;
		}
  }
  /// <summary>
  /// Get the std unit.
  /// </summary>
  public static TranslationUnit description_std
  {
		get
		{
			if (_description_std is null)
				_description_std = new TranslationUnit(TranslationManager, _translationConfiguration, description_stdKey, false);

			return _description_std;
		}
  }
  /// <summary>
  /// Get the strformat unit.
  /// </summary>
  public static TranslationUnit description_strformat
  {
		get
		{
			if (_description_strformat is null)
				_description_strformat = new TranslationUnit(TranslationManager, _translationConfiguration, description_strformatKey, false);

			return _description_strformat;
		}
  }
  /// <summary>
  /// Get the strlastpos unit.
  /// </summary>
  public static TranslationUnit description_strlastpos
  {
		get
		{
			if (_description_strlastpos is null)
				_description_strlastpos = new TranslationUnit(TranslationManager, _translationConfiguration, description_strlastposKey, false);

			return _description_strlastpos;
		}
  }
  /// <summary>
  /// Get the strlastposz unit.
  /// </summary>
  public static TranslationUnit description_strlastposz
  {
		get
		{
			if (_description_strlastposz is null)
				_description_strlastposz = new TranslationUnit(TranslationManager, _translationConfiguration, description_strlastposzKey, false);

			return _description_strlastposz;
		}
  }
  /// <summary>
  /// Get the strlen unit.
  /// </summary>
  public static TranslationUnit description_strlen
  {
		get
		{
			if (_description_strlen is null)
				_description_strlen = new TranslationUnit(TranslationManager, _translationConfiguration, description_strlenKey, false);

			return _description_strlen;
		}
  }
  /// <summary>
  /// Get the strlower unit.
  /// </summary>
  public static TranslationUnit description_strlower
  {
		get
		{
			if (_description_strlower is null)
				_description_strlower = new TranslationUnit(TranslationManager, _translationConfiguration, description_strlowerKey, false);

			return _description_strlower;
		}
  }
  /// <summary>
  /// Get the strltrim unit.
  /// </summary>
  public static TranslationUnit description_strltrim
  {
		get
		{
			if (_description_strltrim is null)
				_description_strltrim = new TranslationUnit(TranslationManager, _translationConfiguration, description_strltrimKey, false);

			return _description_strltrim;
		}
  }
  /// <summary>
  /// Get the strpadleft unit.
  /// </summary>
  public static TranslationUnit description_strpadleft
  {
		get
		{
			if (_description_strpadleft is null)
				_description_strpadleft = new TranslationUnit(TranslationManager, _translationConfiguration, description_strpadleftKey, false);

			return _description_strpadleft;
		}
  }
  /// <summary>
  /// Get the strpadright unit.
  /// </summary>
  public static TranslationUnit description_strpadright
  {
		get
		{
			if (_description_strpadright is null)
				_description_strpadright = new TranslationUnit(TranslationManager, _translationConfiguration, description_strpadrightKey, false);

			return _description_strpadright;
		}
  }
  /// <summary>
  /// Get the strpos unit.
  /// </summary>
  public static TranslationUnit description_strpos
  {
		get
		{
			if (_description_strpos is null)
				_description_strpos = new TranslationUnit(TranslationManager, _translationConfiguration, description_strposKey, false);

			return _description_strpos;
		}
  }
  /// <summary>
  /// Get the strposz unit.
  /// </summary>
  public static TranslationUnit description_strposz
  {
		get
		{
			if (_description_strposz is null)
				_description_strposz = new TranslationUnit(TranslationManager, _translationConfiguration, description_strposzKey, false);

			return _description_strposz;
		}
  }
  /// <summary>
  /// Get the strreplace unit.
  /// </summary>
  public static TranslationUnit description_strreplace
  {
		get
		{
			if (_description_strreplace is null)
				_description_strreplace = new TranslationUnit(TranslationManager, _translationConfiguration, description_strreplaceKey, false);

			return _description_strreplace;
		}
  }
  /// <summary>
  /// Get the strrtrim unit.
  /// </summary>
  public static TranslationUnit description_strrtrim
  {
		get
		{
			if (_description_strrtrim is null)
				_description_strrtrim = new TranslationUnit(TranslationManager, _translationConfiguration, description_strrtrimKey, false);

			return _description_strrtrim;
		}
  }
  /// <summary>
  /// Get the strupper unit.
  /// </summary>
  public static TranslationUnit description_strupper
  {
		get
		{
			if (_description_strupper is null)
				_description_strupper = new TranslationUnit(TranslationManager, _translationConfiguration, description_strupperKey, false);

			return _description_strupper;
		}
  }
  /// <summary>
  /// Get the substr unit.
  /// </summary>
  public static TranslationUnit description_substr
  {
		get
		{
			if (_description_substr is null)
				_description_substr = new TranslationUnit(TranslationManager, _translationConfiguration, description_substrKey, false);

			return _description_substr;
		}
  }
  /// <summary>
  /// Get the substrz unit.
  /// </summary>
  public static TranslationUnit description_substrz
  {
		get
		{
			if (_description_substrz is null)
				_description_substrz = new TranslationUnit(TranslationManager, _translationConfiguration, description_substrzKey, false);

			return _description_substrz;
		}
  }
  /// <summary>
  /// Get the sum unit.
  /// </summary>
  public static TranslationUnit description_sum
  {
		get
		{
			if (_description_sum is null)
				_description_sum = new TranslationUnit(TranslationManager, _translationConfiguration, description_sumKey, false);

			return _description_sum;
		}
  }
  /// <summary>
  /// Get the tan unit.
  /// </summary>
  public static TranslationUnit description_tan
  {
		get
		{
			if (_description_tan is null)
				_description_tan = new TranslationUnit(TranslationManager, _translationConfiguration, description_tanKey, false);

			return _description_tan;
		}
  }
  /// <summary>
  /// Get the tanh unit.
  /// </summary>
  public static TranslationUnit description_tanh
  {
		get
		{
			if (_description_tanh is null)
				_description_tanh = new TranslationUnit(TranslationManager, _translationConfiguration, description_tanhKey, false);

			return _description_tanh;
		}
  }
  /// <summary>
  /// Get the timetoms unit.
  /// </summary>
  public static TranslationUnit description_timetoms
  {
		get
		{
			if (_description_timetoms is null)
				_description_timetoms = new TranslationUnit(TranslationManager, _translationConfiguration, description_timetomsKey, false);

			return _description_timetoms;
		}
  }
  /// <summary>
  /// Get the today unit.
  /// </summary>
  public static TranslationUnit description_today
  {
		get
		{
			if (_description_today is null)
				_description_today = new TranslationUnit(TranslationManager, _translationConfiguration, description_todayKey, false);

			return _description_today;
		}
  }
  /// <summary>
  /// Get the tohsl unit.
  /// </summary>
  public static TranslationUnit description_tohsl
  {
		get
		{
			if (_description_tohsl is null)
				_description_tohsl = new TranslationUnit(TranslationManager, _translationConfiguration, description_tohslKey, false);

			return _description_tohsl;
		}
  }
  /// <summary>
  /// Get the tohsv unit.
  /// </summary>
  public static TranslationUnit description_tohsv
  {
		get
		{
			if (_description_tohsv is null)
				_description_tohsv = new TranslationUnit(TranslationManager, _translationConfiguration, description_tohsvKey, false);

			return _description_tohsv;
		}
  }
  /// <summary>
  /// Get the tolab unit.
  /// </summary>
  public static TranslationUnit description_tolab
  {
		get
		{
			if (_description_tolab is null)
				_description_tolab = new TranslationUnit(TranslationManager, _translationConfiguration, description_tolabKey, false);

			return _description_tolab;
		}
  }
  /// <summary>
  /// Get the tolch unit.
  /// </summary>
  public static TranslationUnit description_tolch
  {
		get
		{
			if (_description_tolch is null)
				_description_tolch = new TranslationUnit(TranslationManager, _translationConfiguration, description_tolchKey, false);

			return _description_tolch;
		}
  }
  /// <summary>
  /// Get the tooklab unit.
  /// </summary>
  public static TranslationUnit description_tooklab
  {
		get
		{
			if (_description_tooklab is null)
				_description_tooklab = new TranslationUnit(TranslationManager, _translationConfiguration, description_tooklabKey, false);

			return _description_tooklab;
		}
  }
  /// <summary>
  /// Get the tooklch unit.
  /// </summary>
  public static TranslationUnit description_tooklch
  {
		get
		{
			if (_description_tooklch is null)
				_description_tooklch = new TranslationUnit(TranslationManager, _translationConfiguration, description_tooklchKey, false);

			return _description_tooklch;
		}
  }
  /// <summary>
  /// Get the tostring unit.
  /// </summary>
  public static TranslationUnit description_tostring
  {
		get
		{
			if (_description_tostring is null)
				_description_tostring = new TranslationUnit(TranslationManager, _translationConfiguration, description_tostringKey, false);

			return _description_tostring;
		}
  }
  /// <summary>
  /// Get the trim unit.
  /// </summary>
  public static TranslationUnit description_trim
  {
		get
		{
			if (_description_trim is null)
				_description_trim = new TranslationUnit(TranslationManager, _translationConfiguration, description_trimKey, false);

			return _description_trim;
		}
  }
  /// <summary>
  /// Get the truncate unit.
  /// </summary>
  public static TranslationUnit description_truncate
  {
		get
		{
			if (_description_truncate is null)
				_description_truncate = new TranslationUnit(TranslationManager, _translationConfiguration, description_truncateKey, false);

			return _description_truncate;
		}
  }
  /// <summary>
  /// Get the ulid unit.
  /// </summary>
  public static TranslationUnit description_ulid
  {
		get
		{
			if (_description_ulid is null)
				_description_ulid = new TranslationUnit(TranslationManager, _translationConfiguration, description_ulidKey, false);

			return _description_ulid;
		}
  }
  /// <summary>
  /// Get the var unit.
  /// </summary>
  public static TranslationUnit description_var
  {
		get
		{
			if (_description_var is null)
				_description_var = new TranslationUnit(TranslationManager, _translationConfiguration, description_varKey, false);

			return _description_var;
		}
  }
  /// <summary>
  /// Get the wa unit.
  /// </summary>
  public static TranslationUnit description_wa
  {
		get
		{
			if (_description_wa is null)
				_description_wa = new TranslationUnit(TranslationManager, _translationConfiguration, description_waKey, false);

			return _description_wa;
		}
  }
  /// <summary>
  /// Get the weekday unit.
  /// </summary>
  public static TranslationUnit description_weekday
  {
		get
		{
			if (_description_weekday is null)
				_description_weekday = new TranslationUnit(TranslationManager, _translationConfiguration, description_weekdayKey, false);

			return _description_weekday;
		}
  }
  /// <summary>
  /// Get the zscore unit.
  /// </summary>
  public static TranslationUnit description_zscore
  {
		get
		{
			if (_description_zscore is null)
				_description_zscore = new TranslationUnit(TranslationManager, _translationConfiguration, description_zscoreKey, false);

			return _description_zscore;
		}
  }
  /// <summary>
  /// Get the alpha_alpha_must_be_integer unit.
  /// </summary>
  public static TranslationUnit error_alpha_alpha_must_be_integer
  {
		get
		{
			if (_error_alpha_alpha_must_be_integer is null)
				_error_alpha_alpha_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_alpha_alpha_must_be_integerKey, false);

			return _error_alpha_alpha_must_be_integer;
		}
  }
  /// <summary>
  /// Get the alpha_alpha_out_of_range unit.
  /// </summary>
  public static TranslationUnit error_alpha_alpha_out_of_range
  {
		get
		{
			if (_error_alpha_alpha_out_of_range is null)
				_error_alpha_alpha_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_alpha_alpha_out_of_rangeKey, false);

			return _error_alpha_alpha_out_of_range;
		}
  }
  /// <summary>
  /// Get the alpha_color_must_be_integer unit.
  /// </summary>
  public static TranslationUnit error_alpha_color_must_be_integer
  {
		get
		{
			if (_error_alpha_color_must_be_integer is null)
				_error_alpha_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_alpha_color_must_be_integerKey, false);

			return _error_alpha_color_must_be_integer;
		}
  }
  /// <summary>
  /// Get the alpha_expects_2_args unit.
  /// </summary>
  public static TranslationUnit error_alpha_expects_2_args
  {
		get
		{
			if (_error_alpha_expects_2_args is null)
				_error_alpha_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_alpha_expects_2_argsKey, false);

			return _error_alpha_expects_2_args;
		}
  }
  /// <summary>
  /// Get the argb_channel_must_be_integer unit.
  /// </summary>
  public static TranslationUnit error_argb_channel_must_be_integer
  {
		get
		{
			if (_error_argb_channel_must_be_integer is null)
				_error_argb_channel_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_argb_channel_must_be_integerKey, false);

			return _error_argb_channel_must_be_integer;
		}
  }
  /// <summary>
  /// Get the argb_channel_out_of_range unit.
  /// </summary>
  public static TranslationUnit error_argb_channel_out_of_range
  {
		get
		{
			if (_error_argb_channel_out_of_range is null)
				_error_argb_channel_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_argb_channel_out_of_rangeKey, false);

			return _error_argb_channel_out_of_range;
		}
  }
  /// <summary>
  /// Get the argb_expects_4_args unit.
  /// </summary>
  public static TranslationUnit error_argb_expects_4_args
  {
		get
		{
			if (_error_argb_expects_4_args is null)
				_error_argb_expects_4_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_argb_expects_4_argsKey, false);

			return _error_argb_expects_4_args;
		}
  }
  /// <summary>
  /// Get the asnumber_must_be_boolean unit.
  /// </summary>
  public static TranslationUnit error_asnumber_must_be_boolean
  {
		get
		{
			if (_error_asnumber_must_be_boolean is null)
				_error_asnumber_must_be_boolean = new TranslationUnit(TranslationManager, _translationConfiguration, error_asnumber_must_be_booleanKey, false);

			return _error_asnumber_must_be_boolean;
		}
  }
  /// <summary>
  /// Get the avg_expects_all_numbers unit.
  /// </summary>
  public static TranslationUnit error_avg_expects_all_numbers
  {
		get
		{
			if (_error_avg_expects_all_numbers is null)
				_error_avg_expects_all_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_avg_expects_all_numbersKey, false);

			return _error_avg_expects_all_numbers;
		}
  }
}
