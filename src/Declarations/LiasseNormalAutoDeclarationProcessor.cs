/*
 * Specializes the auto-template reader for the normal liasse, supplying its template, names and
 * model code 1.
 */
using Mitenia.Edi.Models.LiasseNormale;

namespace Mitenia.Edi.Declarations
{
    /// <summary>
    /// The generic arguments decide which named cells get imported: a name whose code is unknown to
    /// CodeEdi or ExtraFieldCode is skipped.
    /// </summary>
    public sealed class LiasseNormalAutoDeclarationProcessor : LiasseAutoDeclarationProcessorBase<Liasse, CodeEdi, ExtraFieldCode>
    {
        public override string Name => "03 - IS Normal (Liasse fiscale)";
        public override string EdiName => "Edi-Liasse-Normal";

        public override string TemplatePath => "Gabarits/Liasse_Fiscale_Normale.xlsm";
        public override string FeatureName => "BILAN_NORMAL";
        public override bool Enabled => base.Enabled;

        /// <summary>
        /// 1 selects the normal model, as opposed to 7 for the simplified one.
        /// </summary>
        protected override int ModeleId => 1;
    }
}
