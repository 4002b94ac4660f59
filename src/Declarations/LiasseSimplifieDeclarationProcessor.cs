using Mitenia.Edi.Models.LiasseSimplifie;

namespace Mitenia.Edi.Declarations;

/// <summary>
/// Traitement de la déclaration « Liasse Simplifié » (Liasse fiscale simplifiée, IS) :
/// lit le gabarit Excel simplifié puis génère le fichier EDI XML de la liasse.
/// </summary>
public sealed class LiasseSimplifieDeclarationProcessor
    : LiasseAutoDeclarationProcessorBase<Liasse, CodeEdi, ExtraFieldCode>
{
    public override string Name => "04 - IS Simplifié (Liasse fiscale)";
    public override string EdiName => "Edi-Liasse-Simplifie";
    public override string TemplatePath => "Gabarits/Liasse_Fiscale_Simplifie.xlsm";
    public override string FeatureName => "BILAN_SIMPLIFIE";
    public override bool Enabled => base.Enabled;
    /// <summary>
    /// The template model identifier passed to the shared liasse import logic.
    /// </summary>
    protected override int ModeleId => 7;
}
