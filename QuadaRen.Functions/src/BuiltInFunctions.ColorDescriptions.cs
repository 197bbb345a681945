/*
 * Builds the catalogue entries for the color functions. A single static method appends one
 * FunctionItem per function to a collection the caller supplies. Each item pairs a display name
 * and a "Color"-prefixed alias with a handler delegate from elsewhere in the partial class, and
 * adds the color category, an ordered parameter list and description texts taken from
 * FunctionStrings members. Nothing is computed here: every entry only describes a function and
 * points at the handler that runs it. The collection is only appended to, so entries appear in the
 * order of the Add calls below.
 */
using QuadaRen.Translations;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Security.Cryptography;

namespace QuadaRen.Functions;

public partial class BuiltInFunctions
{
  /// <summary>
  /// Appends 31 entries to descriptions without clearing it or checking for names already present,
  /// so running it twice on the same collection adds every entry again. Each Add on an
  /// ObservableCollection raises its own change notification. Every entry follows the same pattern:
  /// the category is category_color, and the last parameter is "result", with no Optional flag set.
  /// Where "asNumber" appears, it is marked Optional and sits just before "result". A null
  /// descriptions argument throws NullReferenceException at the first Add, before anything is
  /// registered.
  /// </summary>
  public static void PopulateColorDescriptions(ObservableCollection<FunctionItem> descriptions)
  {
    // RGB lists its channels as r, g, b in that order. The shared parameter_asnumber string is
    // reused by every asNumber parameter in this file, while all the other texts here are
    // RGB-specific keys.
    descriptions.Add(new FunctionItem
    {
      Name = "RGB",
      Alias = "ColorRGB",
      HandlerFunction = HandleFuncRgb,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Parameter names are single letters, and they repeat across entries: "b" is also used
          // in RGBA, ARGB, FromLab and FromOKLab. Each occurrence is told apart only by its own
          // description key, so rewording parameter_rgb_b changes the help for this function
          // alone.
          Name = "r",
          DescriptionParts = [FunctionStrings.parameter_rgb_r]
        },
        new FunctionParameterItem()
        {
          Name = "g",
          DescriptionParts = [FunctionStrings.parameter_rgb_g]
        },
        new FunctionParameterItem()
        {
          Name = "b",
          DescriptionParts = [FunctionStrings.parameter_rgb_b]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_rgb_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_rgb]
    });

    // RGBA lists alpha after the three color channels, following the letter order of its name.
    // ARGB below lists the same four channels with alpha first.
    descriptions.Add(new FunctionItem
    {
      Name = "RGBA",
      Alias = "ColorRGBA",
      HandlerFunction = HandleFuncRgba,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The RGBA parameters use their own parameter_rgba_* keys rather than the RGB ones. This
          // lets the help texts of the two functions differ even where the channel names match.
          Name = "r",
          DescriptionParts = [FunctionStrings.parameter_rgba_r]
        },
        new FunctionParameterItem()
        {
          Name = "g",
          DescriptionParts = [FunctionStrings.parameter_rgba_g]
        },
        new FunctionParameterItem()
        {
          Name = "b",
          DescriptionParts = [FunctionStrings.parameter_rgba_b]
        },
        new FunctionParameterItem()
        {
          Name = "a",
          DescriptionParts = [FunctionStrings.parameter_rgba_a]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_rgba_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_rgba]
    });

    // ARGB is registered with its own handler, HandleFuncArgb, separate from HandleFuncRgba. In
    // this metadata, the visible difference between the two is the position of "a".
    descriptions.Add(new FunctionItem
    {
      Name = "ARGB",
      Alias = "ColorARGB",
      HandlerFunction = HandleFuncArgb,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Because "a" comes first here, moving a call from RGBA to ARGB means moving the alpha
          // argument from the fourth slot to the first. The texts come from the parameter_argb_*
          // keys.
          Name = "a",
          DescriptionParts = [FunctionStrings.parameter_argb_a]
        },
        new FunctionParameterItem()
        {
          Name = "r",
          DescriptionParts = [FunctionStrings.parameter_argb_r]
        },
        new FunctionParameterItem()
        {
          Name = "g",
          DescriptionParts = [FunctionStrings.parameter_argb_g]
        },
        new FunctionParameterItem()
        {
          Name = "b",
          DescriptionParts = [FunctionStrings.parameter_argb_b]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_argb_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_argb]
    });

    // FromHex is the only constructor entry that takes a single input in place of separate
    // channels. Like the channel constructors, it accepts the optional asNumber flag before
    // "result".
    descriptions.Add(new FunctionItem
    {
      Name = "FromHex",
      Alias = "ColorFromHex",
      HandlerFunction = HandleFuncFromHex,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The hex parameter carries one description string. Which input forms are accepted is
          // decided by HandleFuncFromHex, not by anything declared here.
          Name = "hex",
          DescriptionParts = [FunctionStrings.parameter_fromhex_hex]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromhex_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromhex]
    });

    // Hex takes an existing color and offers no asNumber flag, so its list is just the input
    // followed by "result".
    descriptions.Add(new FunctionItem
    {
      Name = "Hex",
      Alias = "ColorHex",
      HandlerFunction = HandleFuncHex,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // "color" is the name every entry here uses for a single existing color input. The
          // two-color entries (Lerp, LerpLab, LerpOKLab, Contrast and the DeltaE group) use color1
          // and color2 instead.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_hex_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_hex_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_hex]
    });

    // ToHSL sets the shape shared by every To* entry in this file: one color input and "result",
    // with no asNumber option.
    descriptions.Add(new FunctionItem
    {
      Name = "ToHSL",
      Alias = "ColorToHSL",
      HandlerFunction = HandleFuncToHsl,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The string keys follow the lowercased function name as a prefix, here tohsl. They are
          // direct FunctionStrings member references, so renaming the display Name does not change
          // which text is shown.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_tohsl_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_tohsl_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_tohsl]
    });

    // FromHSL takes the components as separate parameters h, s, l in that order. Like the other
    // From* entries, it offers the optional asNumber flag.
    descriptions.Add(new FunctionItem
    {
      Name = "FromHSL",
      Alias = "ColorFromHSL",
      HandlerFunction = HandleFuncFromHsl,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The name "h" is also used by FromHSV, FromLCH and FromOKLCH, each with its own
          // description key, so changing the wording for this hue parameter affects only FromHSL.
          Name = "h",
          DescriptionParts = [FunctionStrings.parameter_fromhsl_h]
        },
        new FunctionParameterItem()
        {
          Name = "s",
          DescriptionParts = [FunctionStrings.parameter_fromhsl_s]
        },
        new FunctionParameterItem()
        {
          Name = "l",
          DescriptionParts = [FunctionStrings.parameter_fromhsl_l]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromhsl_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromhsl]
    });

    // ToHSV has the same layout as ToHSL and differs only in its handler, HandleFuncToHsv, and its
    // tohsv string keys.
    descriptions.Add(new FunctionItem
    {
      Name = "ToHSV",
      Alias = "ColorToHSV",
      HandlerFunction = HandleFuncToHsv,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // This input uses parameter_tohsv_color. The key is not shared with
          // parameter_tohsl_color, so the two help texts can say different things about the
          // accepted color.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_tohsv_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_tohsv_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_tohsv]
    });

    // FromHSV takes h, s, v. Its third parameter is "v" where FromHSL has "l", which is the only
    // difference in shape between the two entries.
    descriptions.Add(new FunctionItem
    {
      Name = "FromHSV",
      Alias = "ColorFromHSV",
      HandlerFunction = HandleFuncFromHsv,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The hue name matches FromHSL, but s and v still point at fromhsv-specific keys, so no
          // text is shared between the two.
          Name = "h",
          DescriptionParts = [FunctionStrings.parameter_fromhsv_h]
        },
        new FunctionParameterItem()
        {
          Name = "s",
          DescriptionParts = [FunctionStrings.parameter_fromhsv_s]
        },
        new FunctionParameterItem()
        {
          Name = "v",
          DescriptionParts = [FunctionStrings.parameter_fromhsv_v]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromhsv_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromhsv]
    });

    // ToLab follows the To* pattern: a single color in, output through "result", no asNumber
    // option.
    descriptions.Add(new FunctionItem
    {
      Name = "ToLab",
      Alias = "ColorToLab",
      HandlerFunction = HandleFuncToLab,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The tolab keys are distinct from the tooklab keys further down, so the Lab and OKLab
          // conversions are documented independently.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_tolab_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_tolab_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_tolab]
    });

    // FromLab reuses the letters "a" and "b", which in RGB, RGBA and ARGB name other channels.
    // Here only parameter_fromlab_a and parameter_fromlab_b tell the user what they mean.
    descriptions.Add(new FunctionItem
    {
      Name = "FromLab",
      Alias = "ColorFromLab",
      HandlerFunction = HandleFuncFromLab,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The order l, a, b follows the letters of the function name. FromOKLab below uses the
          // same names in the same order.
          Name = "l",
          DescriptionParts = [FunctionStrings.parameter_fromlab_l]
        },
        new FunctionParameterItem()
        {
          Name = "a",
          DescriptionParts = [FunctionStrings.parameter_fromlab_a]
        },
        new FunctionParameterItem()
        {
          Name = "b",
          DescriptionParts = [FunctionStrings.parameter_fromlab_b]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromlab_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromlab]
    });

    // ToOKLab has the same shape as ToLab but is bound to HandleFuncToOklab. The display name
    // keeps the uppercase "OK", while the handler and the string keys use lowercase "oklab".
    descriptions.Add(new FunctionItem
    {
      Name = "ToOKLab",
      Alias = "ColorToOKLab",
      HandlerFunction = HandleFuncToOklab,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The texts are bound through direct FunctionStrings member references, so renaming a
          // key means editing this line; nothing is derived from the Name "ToOKLab".
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_tooklab_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_tooklab_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_tooklab]
    });

    // FromOKLab is the OKLab counterpart of FromLab: three components, then the optional asNumber
    // flag, then "result".
    descriptions.Add(new FunctionItem
    {
      Name = "FromOKLab",
      Alias = "ColorFromOKLab",
      HandlerFunction = HandleFuncFromOklab,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // As in FromLab, these letters name components of the space in the function name, not
          // the RGB channels that share the same letters elsewhere in this file.
          Name = "l",
          DescriptionParts = [FunctionStrings.parameter_fromoklab_l]
        },
        new FunctionParameterItem()
        {
          Name = "a",
          DescriptionParts = [FunctionStrings.parameter_fromoklab_a]
        },
        new FunctionParameterItem()
        {
          Name = "b",
          DescriptionParts = [FunctionStrings.parameter_fromoklab_b]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromoklab_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromoklab]
    });

    // ToLCH returns through the single "result" parameter, like every other To* entry, and is
    // bound to HandleFuncToLch.
    descriptions.Add(new FunctionItem
    {
      Name = "ToLCH",
      Alias = "ColorToLCH",
      HandlerFunction = HandleFuncToLch,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The input is described by parameter_tolch_color. The result has its own
          // parameter_tolch_result key.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_tolch_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_tolch_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_tolch]
    });

    // FromLCH takes l, c, h with the hue last. In FromHSL and FromHSV "h" comes first, so argument
    // positions cannot be carried over between these functions.
    descriptions.Add(new FunctionItem
    {
      Name = "FromLCH",
      Alias = "ColorFromLCH",
      HandlerFunction = HandleFuncFromLch,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // "l" here points at parameter_fromlch_l, separate from the "l" keys of FromHSL, FromLab
          // and FromOKLab, even though the name is the same.
          Name = "l",
          DescriptionParts = [FunctionStrings.parameter_fromlch_l]
        },
        new FunctionParameterItem()
        {
          Name = "c",
          DescriptionParts = [FunctionStrings.parameter_fromlch_c]
        },
        new FunctionParameterItem()
        {
          Name = "h",
          DescriptionParts = [FunctionStrings.parameter_fromlch_h]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromlch_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromlch]
    });

    // ToOKLCH is the OKLCH counterpart of ToLCH and is registered with HandleFuncToOklch.
    descriptions.Add(new FunctionItem
    {
      Name = "ToOKLCH",
      Alias = "ColorToOKLCH",
      HandlerFunction = HandleFuncToOklch,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The tooklch keys are independent of the tolch keys, so the two conversions can carry
          // different help text.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_tooklch_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_tooklch_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_tooklch]
    });

    // FromOKLCH uses the same l, c, h order as FromLCH, so calls can switch between the two by
    // changing only the function name.
    descriptions.Add(new FunctionItem
    {
      Name = "FromOKLCH",
      Alias = "ColorFromOKLCH",
      HandlerFunction = HandleFuncFromOklch,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Each component points at a fromoklch-specific key; no text is shared with FromLCH.
          Name = "l",
          DescriptionParts = [FunctionStrings.parameter_fromoklch_l]
        },
        new FunctionParameterItem()
        {
          Name = "c",
          DescriptionParts = [FunctionStrings.parameter_fromoklch_c]
        },
        new FunctionParameterItem()
        {
          Name = "h",
          DescriptionParts = [FunctionStrings.parameter_fromoklch_h]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_fromoklch_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_fromoklch]
    });

    // Lighten is the first of the adjustment entries. Each takes one existing color plus one
    // numeric control, then the optional asNumber flag, then "result".
    descriptions.Add(new FunctionItem
    {
      Name = "Lighten",
      Alias = "ColorLighten",
      HandlerFunction = HandleFuncLighten,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The color input uses parameter_lighten_color. The meaning and range of "amount" are
          // described only by parameter_lighten_amount and enforced, if at all, by
          // HandleFuncLighten.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_lighten_color]
        },
        new FunctionParameterItem()
        {
          Name = "amount",
          DescriptionParts = [FunctionStrings.parameter_lighten_amount]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_lighten_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_lighten]
    });

    // Darken has the same layout as Lighten, color then amount. The two are registered with
    // separate handlers, HandleFuncDarken and HandleFuncLighten.
    descriptions.Add(new FunctionItem
    {
      Name = "Darken",
      Alias = "ColorDarken",
      HandlerFunction = HandleFuncDarken,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The darken keys are separate from the lighten keys, so the two amount descriptions are
          // maintained independently.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_darken_color]
        },
        new FunctionParameterItem()
        {
          Name = "amount",
          DescriptionParts = [FunctionStrings.parameter_darken_amount]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_darken_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_darken]
    });

    // Saturate uses the same parameter names as Lighten and Darken. Only the handler and the
    // string keys set these entries apart.
    descriptions.Add(new FunctionItem
    {
      Name = "Saturate",
      Alias = "ColorSaturate",
      HandlerFunction = HandleFuncSaturate,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // As in the other adjustment entries, color is listed first and the control second;
          // positional callers depend on that order.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_saturate_color]
        },
        new FunctionParameterItem()
        {
          Name = "amount",
          DescriptionParts = [FunctionStrings.parameter_saturate_amount]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_saturate_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_saturate]
    });

    // Desaturate mirrors Saturate and is bound to its own handler, HandleFuncDesaturate.
    descriptions.Add(new FunctionItem
    {
      Name = "Desaturate",
      Alias = "ColorDesaturate",
      HandlerFunction = HandleFuncDesaturate,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The desaturate keys supply all four parameter texts; none are shared with Saturate.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_desaturate_color]
        },
        new FunctionParameterItem()
        {
          Name = "amount",
          DescriptionParts = [FunctionStrings.parameter_desaturate_amount]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_desaturate_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_desaturate]
    });

    // RotateHue names its control "degrees" rather than "amount". It is the only adjustment entry
    // whose parameter name states a unit.
    descriptions.Add(new FunctionItem
    {
      Name = "RotateHue",
      Alias = "ColorRotateHue",
      HandlerFunction = HandleFuncRotateHue,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The color input comes first, as in every single-color entry, followed by the rotation.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_rotatehue_color]
        },
        new FunctionParameterItem()
        {
          Name = "degrees",
          DescriptionParts = [FunctionStrings.parameter_rotatehue_degrees]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_rotatehue_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_rotatehue]
    });

    // Alpha takes a color and a value named "alpha". How that value is applied to the color is up
    // to HandleFuncAlpha.
    descriptions.Add(new FunctionItem
    {
      Name = "Alpha",
      Alias = "ColorAlpha",
      HandlerFunction = HandleFuncAlpha,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The parameter named "alpha" is distinct from the "a" channels of RGBA and ARGB and has
          // its own key, parameter_alpha_alpha.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_alpha_color]
        },
        new FunctionParameterItem()
        {
          Name = "alpha",
          DescriptionParts = [FunctionStrings.parameter_alpha_alpha]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_alpha_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_alpha]
    });

    // Lerp, LerpLab and LerpOKLab take the same inputs, color1, color2 and t, and differ only in
    // handler and texts. Lerp is bound to HandleFuncLerpColor, and its keys use the lerpcolor
    // prefix rather than the display name.
    descriptions.Add(new FunctionItem
    {
      Name = "Lerp",
      Alias = "ColorLerp",
      HandlerFunction = HandleFuncLerpColor,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // color1 and color2 are ordered, so swapping them changes which color the parameter t is
          // measured from, as the handler defines.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_lerpcolor_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_lerpcolor_color2]
        },
        new FunctionParameterItem()
        {
          Name = "t",
          DescriptionParts = [FunctionStrings.parameter_lerpcolor_t]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_lerpcolor_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_lerpcolor]
    });

    // LerpLab is registered with HandleFuncLerpColorLab, and its strings use the lerpcolorlab
    // prefix.
    descriptions.Add(new FunctionItem
    {
      Name = "LerpLab",
      Alias = "ColorLerpLab",
      HandlerFunction = HandleFuncLerpColorLab,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The parameter list is identical in name and order to Lerp's, so a call can move
          // between the two by changing only the function name.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_lerpcolorlab_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_lerpcolorlab_color2]
        },
        new FunctionParameterItem()
        {
          Name = "t",
          DescriptionParts = [FunctionStrings.parameter_lerpcolorlab_t]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_lerpcolorlab_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_lerpcolorlab]
    });

    // LerpOKLab is registered with HandleFuncLerpColorOklab. Its keys use the lerpcoloroklab
    // prefix.
    descriptions.Add(new FunctionItem
    {
      Name = "LerpOKLab",
      Alias = "ColorLerpOKLab",
      HandlerFunction = HandleFuncLerpColorOklab,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Same three inputs as the other Lerp entries, each pointing at a lerpcoloroklab key.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_lerpcoloroklab_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_lerpcoloroklab_color2]
        },
        new FunctionParameterItem()
        {
          Name = "t",
          DescriptionParts = [FunctionStrings.parameter_lerpcoloroklab_t]
        },
        new FunctionParameterItem()
        {
          Name = "asNumber",
          DescriptionParts = [FunctionStrings.parameter_asnumber],
          Optional = true
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_lerpcoloroklab_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_lerpcoloroklab]
    });

    // Luminance takes one color and returns through "result". Like Contrast and the DeltaE
    // entries, it has no asNumber option.
    descriptions.Add(new FunctionItem
    {
      Name = "Luminance",
      Alias = "ColorLuminance",
      HandlerFunction = HandleFuncLuminance,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // The color input is described by parameter_luminance_color, following the same naming
          // as the other single-color entries.
          Name = "color",
          DescriptionParts = [FunctionStrings.parameter_luminance_color]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_luminance_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_luminance]
    });

    // Contrast takes two colors in the order color1, color2. Its texts come from the
    // parameter_contrast_* keys.
    descriptions.Add(new FunctionItem
    {
      Name = "Contrast",
      Alias = "ColorContrast",
      HandlerFunction = HandleFuncContrast,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Whether the result depends on which color is passed first is decided by
          // HandleFuncContrast; this metadata only fixes their positions.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_contrast_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_contrast_color2]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_contrast_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_contrast]
    });

    // DeltaE and DeltaE2000 point at the same handler, HandleFuncDeltaE2000, and the same
    // parameter_deltae2000_* strings, so calling either name runs the same code. Only the
    // top-level description differs: description_deltae here, description_deltae2000 below.
    descriptions.Add(new FunctionItem
    {
      Name = "DeltaE",
      Alias = "ColorDeltaE",
      HandlerFunction = HandleFuncDeltaE2000,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // These parameter keys are shared with DeltaE2000, so editing
          // parameter_deltae2000_color1 or its siblings changes the help text of both entries at
          // once.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_deltae2000_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_deltae2000_color2]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_deltae2000_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_deltae]
    });

    // DeltaE2000 shares HandleFuncDeltaE2000 with the DeltaE entry above, so any change to that
    // handler affects both names together.
    descriptions.Add(new FunctionItem
    {
      Name = "DeltaE2000",
      Alias = "ColorDeltaE2000",
      HandlerFunction = HandleFuncDeltaE2000,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Same keys as the DeltaE entry, which is why the two show identical parameter help.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_deltae2000_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_deltae2000_color2]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_deltae2000_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_deltae2000]
    });

    // DeltaE76 is the only DeltaE entry with its own handler, HandleFuncDeltaE76, and its own
    // parameter_deltae76_* strings.
    descriptions.Add(new FunctionItem
    {
      Name = "DeltaE76",
      Alias = "ColorDeltaE76",
      HandlerFunction = HandleFuncDeltaE76,
      CategoriesParts = [FunctionStrings.category_color],
      Parameters =
      [
        new FunctionParameterItem()
        {
          // Like the other two-color measurements, it takes color1 then color2 and has no asNumber
          // option.
          Name = "color1",
          DescriptionParts = [FunctionStrings.parameter_deltae76_color1]
        },
        new FunctionParameterItem()
        {
          Name = "color2",
          DescriptionParts = [FunctionStrings.parameter_deltae76_color2]
        },
        new FunctionParameterItem()
        {
          Name = "result",
          DescriptionParts = [FunctionStrings.parameter_deltae76_result]
        }
      ],
      DescriptionParts = [FunctionStrings.description_deltae76]
    });
  }
}
