/*
 * Enumerations that classify a customs document by kind and subkind, and name the customs system
 * and version a message belongs to.
 */
using System;

namespace Fendezo.Melreno.Customs.Messages
{
  /// <summary>
  /// Members are distinct powers of two, so kinds combine bitwise: Import | Transit gives 5, and
  /// None (0) means no kind.
  /// </summary>
  [Flags]
  public enum CustomsDocumentKind
  {
    None = 0,
    Import = 1,
    Export = 2,
    Transit = 4,
    T2LDocument = 8,
    LaikinasSaugojimas = 16,
    Functional = 32,
    Guarantee = 64,
    H6 = 128,
    H7 = 256,
    Cle = 512,

    Idais = 1024
  }

  public enum CustomsDocumentSubkind
  {
    Paprasta = 1,
    KrovinioAprasas = 2,
    PastoSiuntos = 3,
    GrynujuPiniguDeklaracija = 4,
    MuitinisSandeliavimas = 5,
    LaikinasSaugojimas = 6,
    Supaprastinta = 7,
    Periodine = 8,
    Bdk = 9,
    ZemesUkio = 10,
    Manifest = 11,
    Ics2 = 12,
    Apibendrinta = 13
  }

  public enum CustomsSystemName
  {
    None,
    Mdas,
    IMdas,
    Ntks,
    Gvs,
    Ppmks,
    Ntks5,
    Ics2,
    Idais


  }

  public enum CustomsSystemVersion
  {
    v2011,
    v2019,
    Unknown,
    v2024,

  }
}
