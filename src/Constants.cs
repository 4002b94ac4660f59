using System.Text.Json;
using Mitenia.Edi.Models.DelaiPaiement;
using Mitenia.Edi.Models.RemuNonResid;

namespace Mitenia.Edi
{
    /// <summary>
    /// Label-to-code tables of the templates' drop-down lists, and shared settings. Each table
    /// holds exactly the labels that its template's list offers.
    /// </summary>
    internal static class Constants
    {
        internal static readonly JsonSerializerOptions JsonOptions = new()
        {
            PropertyNameCaseInsensitive = true,
            WriteIndented = true
        };

        internal static class IR
        {
            internal static readonly Dictionary<string, string> FamilySituations = new()
            {
                ["Célibataire"] = "C",
                ["Marié(e)"] = "M",
                ["Divorcé(e)"] = "D",
                ["Veuf(ve)"] = "V"
            };

            internal static readonly Dictionary<string, string> ListElementsExoneres = new()
            {
                ["Indemnité de déplacement"] = "IND.DEP",
                ["Indemnité de transport"] = "IND.TRA",
                ["Indemnité de représentation"] = "IND.REP",
                ["Prime de panier"] = "IND.PAN",
                ["Allocations familiales"] = "ALL.FAM"
            };

            /// <summary>
            /// Rates of professional expenses, keyed by percent as the import rounds them.
            /// </summary>
            internal static readonly Dictionary<double, string> RateCodes = new()
            {
                [20] = "TPP.20.2009",
                [25] = "TPP.25.2009",
                [35] = "TPP.35.2009"
            };

            internal static readonly Dictionary<string, string> PaymentMethodCodes = new()
            {
                ["Espèces"] = "ES",
                ["Chèque"] = "CH",
                ["Virement"] = "VI"
            };

            /// <summary>
            /// Column of "Montant du revenu brut imposable" on the Permanents sheet. The import sets
            /// it to the column it finds after the exempt-element pairs; the columns after it follow.
            /// </summary>
            internal static int IR_Permanents_MtRevenuBrutImposable = 25;
            internal static int IR_Permanents_TauxFraisPros => IR_Permanents_MtRevenuBrutImposable + 1;
            internal static int IR_Permanents_MtFraisPros => IR_Permanents_MtRevenuBrutImposable + 2;
            internal static int IR_Permanents_MtCotisationAssuranceRetraite => IR_Permanents_MtRevenuBrutImposable + 3;
            internal static int IR_Permanents_MtAutresRetenues => IR_Permanents_MtRevenuBrutImposable + 4;
            internal static int IR_Permanents_MtEcheancesPreleves => IR_Permanents_MtRevenuBrutImposable + 5;
            internal static int IR_Permanents_Date_AC => IR_Permanents_MtRevenuBrutImposable + 6;
            internal static int IR_Permanents_Date_PH => IR_Permanents_MtRevenuBrutImposable + 7;
            internal static int IR_Permanents_MtRevenuNetImposable => IR_Permanents_MtRevenuBrutImposable + 8;
            internal static int IR_Permanents_MtIrPreleve => IR_Permanents_MtRevenuBrutImposable + 9;
        }

        internal static class TaxPro
        {
            /// <summary>
            /// References of the three TAB sheets; the code's prefix names the drop-down list that
            /// offers the label (NA nature d'acquisition, SP statut patrimonial, DM désignation du
            /// matériel, EA état d'acquisition, DR désignation du retrait, NR nature de l'opération).
            /// </summary>
            internal static readonly Dictionary<string, string> RefCodes = new()
            {
                ["Acquisition"] = "NA.ACQ",
                ["Location"] = "NA.LOC",
                ["Propriétaire"] = "SP.PRO",
                ["Locataire"] = "SP.LOC",
                ["Crédit-bail"] = "SP.CBA",
                ["Matériel et outillage"] = "DM.MOU",
                ["Matériel de transport"] = "DM.MTR",
                ["Mobilier et matériel de bureau"] = "DM.MMB",
                ["Matériel informatique"] = "DM.MIN",
                ["Neuf"] = "EA.NEU",
                ["Occasion"] = "EA.OCC",
                ["Terrain"] = "DR.TER",
                ["Construction"] = "DR.CON",
                ["Matériel"] = "DR.MAT",
                ["Cession"] = "NR.CES",
                ["Mise au rebut"] = "NR.REB",
                ["Fin de location"] = "NR.FLO"
            };
        }

        internal static class DelaiPaiement
        {
            internal static readonly Dictionary<string, DeclarationDelaiPaiementPeriode> Periodes = new()
            {
                ["1er trimestre"] = DeclarationDelaiPaiementPeriode.Item1,
                ["2ème trimestre"] = DeclarationDelaiPaiementPeriode.Item2,
                ["3ème trimestre"] = DeclarationDelaiPaiementPeriode.Item3,
                ["4ème trimestre"] = DeclarationDelaiPaiementPeriode.Item4,
                ["Annuelle"] = DeclarationDelaiPaiementPeriode.Item5
            };

            internal static readonly Dictionary<string, int> ModesPaiements = new()
            {
                ["Espèces"] = 1,
                ["Chèque"] = 2,
                ["Virement"] = 3,
                ["Effet de commerce"] = 4,
                ["Compensation"] = 5,
                ["Autres"] = 6
            };
        }

        internal static class RemunNonResident
        {
            internal static readonly Dictionary<string, Mois> MoisList = new()
            {
                ["Janvier"] = Mois.Janvier,
                ["Février"] = Mois.Fevrier,
                ["Mars"] = Mois.Mars,
                ["Avril"] = Mois.Avril,
                ["Mai"] = Mois.Mai,
                ["Juin"] = Mois.Juin,
                ["Juillet"] = Mois.Juillet,
                ["Août"] = Mois.Aout,
                ["Septembre"] = Mois.Septembre,
                ["Octobre"] = Mois.Octobre,
                ["Novembre"] = Mois.Novembre,
                ["Décembre"] = Mois.Decembre
            };

            internal static readonly Dictionary<string, int> ProductKinds = new()
            {
                ["Redevances"] = 1,
                ["Droits d'auteur"] = 2,
                ["Assistance technique"] = 3,
                ["Intérêts de prêts"] = 4,
                ["Location d'équipements"] = 5,
                ["Transport international"] = 6
            };

            /// <summary>
            /// Withholding rate ids keyed by percent, rounded to two decimals as ReadPercent gives.
            /// </summary>
            internal static readonly Dictionary<decimal, int> TauxByPercent = new()
            {
                [5m] = 14,
                [7.5m] = 15,
                [10m] = 16,
                [20m] = 17
            };
        }
    }

    public enum TvaRegime
    {
        Mensuel = 1,
        Trimestriel = 2
    }

    /// <summary>
    /// EDI payment mode ids; id 1 is cash.
    /// </summary>
    public enum PaymentMode
    {
        Especes = 1,
        Cheque = 2,
        Prelevement = 3,
        Virement = 4,
        Effet = 5,
        Compensation = 6,
        Autres = 7
    }
}
