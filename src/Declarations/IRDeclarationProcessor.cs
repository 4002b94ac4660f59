/*
 * Reads a filled IR Excel workbook with ClosedXML into a TraitementEtSalaire model, records cell
 * problems in an ExcelValidator, and later passes that model to the base class's generic
 * GenerateEdi. ImportDataFromExcel must run first. It loads the commune name-to-code list, opens
 * the workbook, reads the main page, then reads each personnel, stock-option, savings, doctoral
 * and payment sheet row by row from row 5, skipping blank rows and "Total" rows. Lookup tables in
 * Constants.IR turn text such as family status, exempt items, expense rates and payment means into
 * codes, with fallbacks for unknown values. Once every sheet has been read, the method computes
 * rounded totals and headcounts; Validate returns the errors gathered by the last import.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Generators.IR;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models;
using Mitenia.Edi.Models.IR;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Mitenia.Edi.Declarations;

/// <summary>
/// Processor for the IR (9421) declaration: one instance keeps the imported model, the validator
/// and the cached commune list between calls, so an import must happen before validation results or
/// EDI generation mean anything.
/// </summary>
public sealed class IRDeclarationProcessor : DeclarationProcessorBase
{
    /// <summary>
    /// Display name of this declaration; the EDI name, template path and feature name below are
    /// plain constants with no logic.
    /// </summary>
    public override string Name => "02 - IR (État 9421)";
    public override string EdiName => "Edi-IR";
    public override string TemplatePath => "Gabarits/MiteNia_IR_Gabarit.xlsm";
    public override string FeatureName => "ETAT_9421";
    /// <summary>
    /// Forwards to the base implementation unchanged, so enabling depends only on the base class.
    /// </summary>
    public override bool Enabled => base.Enabled;

    /// <summary>
    /// Stays null until ImportDataFromExcel runs with a non-empty path; each import replaces it
    /// with a new object rather than updating the previous one.
    /// </summary>
    private TraitementEtSalaire? Declaration;
    /// <summary>
    /// A single validator lives as long as the processor; its Errors list is replaced at the start
    /// of each import, so errors from earlier imports do not pile up.
    /// </summary>
    private readonly ExcelValidator Validator = new();
    /// <summary>
    /// Commune name/code pairs, loaded lazily by LoadCommunes and reused across imports once a
    /// non-empty list has been read.
    /// </summary>
    private List<Communedb>? Communedbs;

    /// <summary>
    /// Exposes the current model to the base class as an untyped object; it is null before the
    /// first import.
    /// </summary>
    internal override object? DeclarationData => Declaration;

    /// <summary>
    /// Performs no new checks: it returns whatever the last ImportDataFromExcel collected,
    /// including warnings added with AddError.
    /// </summary>
    public override IReadOnlyCollection<ExcelValidationError> Validate() => Validator.Errors;

    /// <summary>
    /// The null-forgiving operator only silences the compiler; if no import has run, Declaration is
    /// still null when passed to the base method.
    /// </summary>
    public override void GenerateEdi() =>
        GenerateEdi<TraitementEtSalaire>(Declaration!);

    /// <summary>
    /// Builds the whole declaration in one pass. The order is fixed: communes are loaded before any
    /// cell is read, because F27 and the Epargnes sheet resolve commune names during reading.
    /// Totals are computed only after every list has been filled.
    /// </summary>
    public override void ImportDataFromExcel()
    {
        // With no file selected, nothing is reset, so the previous Declaration and errors stay as
        // they were.
        if (string.IsNullOrEmpty(ImportedFilePath))
            return;

        // Must come before FindCommuneCode is first called at F27.
        LoadCommunes();

        // The using declaration disposes the workbook when the method exits, including the early
        // return after a failed version check.
        using var wrkBook = OpenImportedWorkbook();

        // A new model and a new error list are created for each import, so data from a previous
        // workbook never leaks into this one.
        Declaration = new TraitementEtSalaire();
        Validator.Errors = new List<ExcelValidationError>();

        // Each sheet is handled on its own: when TryGetRequiredWorksheet returns false, that block
        // is skipped and the matching list is not assigned here, while the other sheets are still
        // read.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "PagePrincipale", out var wrkSheet))
        {
            // A version mismatch stops the import right here: no other sheet is read and no totals
            // are computed, and the method returns a Declaration that holds no main-page data.
            if (!CheckVersion(wrkSheet, Validator.Errors))
                return;

            // The commune is resolved before the other fields so that an unknown name is reported
            // with its sheet name and cell F27; a null result is stored below as an empty code.
            string? communeCode = FindCommuneCode(Validator.GetValueOrReportError<string>(wrkSheet, "F27", true), wrkSheet.Name, "F27");

            Declaration.Nom = Validator.GetValueOrReportError<string>(wrkSheet, "F9", false);
            Declaration.Prenom = Validator.GetValueOrReportError<string>(wrkSheet, "F11", false);
            Declaration.RaisonSociale = Validator.GetValueOrReportError<string>(wrkSheet, "F13", false);
            Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(wrkSheet, "F15");
            Declaration.IdentifiantTP = Validator.GetValueOrReportError<string>(wrkSheet, "F17");
            Declaration.ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(wrkSheet, "F21");
            Declaration.ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(wrkSheet, "F23");
            Declaration.Adresse = Validator.GetValueOrReportError<string>(wrkSheet, "F25");
            Declaration.Commune = new Models.IR.Commune { Code = communeCode ?? string.Empty };
            Declaration.NumeroCIN = Validator.GetValueOrReportError<string>(wrkSheet, "F29", false);
            Declaration.NumeroCE = Validator.GetValueOrReportError<string>(wrkSheet, "F31", false);
            Declaration.NumeroCNSS = Validator.GetValueOrReportError<string>(wrkSheet, "F33", false);
            Declaration.NumeroRC = Validator.GetValueOrReportError<string>(wrkSheet, "F35", false);
            Declaration.NumeroTelephone = Validator.GetValueOrReportError<string>(wrkSheet, "F37", false);
            Declaration.NumeroFax = Validator.GetValueOrReportError<string>(wrkSheet, "F39", false);
            Declaration.Email = Validator.GetValueOrReportError<string>(wrkSheet, "F41", false);
            // The year comes from the start date of the fiscal period; for example, a period from
            // 2023-01-01 to 2023-12-31 gives Annee 2023.
            Declaration.Annee = Declaration.ExerciceFiscalDu.Year;
        }

        // Permanent staff are the most complex sheet: fixed columns A to R, then a variable run of
        // exempt-element label/amount pairs, then columns found through Constants.IR positions.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "Permanents", out var wrkSheetP))
        {
            Declaration.ListPersonnelPermanent = new List<PersonnelPermanent>();

            // An empty sheet has no used row, so the bound becomes 0 and the loop does not run.
            // Data rows start at row 5, under the header row 4 that the exempt-element scan reads.
            int permanentsLastRow = wrkSheetP.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= permanentsLastRow; i++)
            {
                // Sauter la ligne si A, B et C sont vides
                if (wrkSheetP.Cell($"A{i}").IsEmpty() && wrkSheetP.Cell($"B{i}").IsEmpty() && wrkSheetP.Cell($"C{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetP.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                // The situation text is trimmed before the lookup, so stray spaces around a valid
                // label still match.
                string situation = Validator.GetValueOrReportError<string>(wrkSheetP, $"J{i}", false).Trim();
                // An unknown or empty situation falls back to code "C".
                string situationCode = Constants.IR.FamilySituations.TryGetValue(situation, out string? knownSituationCode)
                    ? knownSituationCode
                    : "C";

                // The warning is raised only for non-empty unknown text. For example, an empty J
                // cell silently becomes "C", while an unknown label also becomes "C" but adds an
                // "Avertissement" entry for that cell.
                if (situation.Length > 0 && !Constants.IR.FamilySituations.ContainsKey(situation))
                    Validator.AddError(wrkSheetP.Name, $"J{i}",
                        "Situation familiale inconnue '" + situation + "' : elle sera déclarée « Célibataire ».",
                        "Avertissement");

                // Only the exact text "Oui" in column K sets CasSportif; any other value,
                // including "oui", gives false.
                PersonnelPermanent pp = new PersonnelPermanent
                {
                    NumMatricule = Validator.GetValueOrReportError<string>(wrkSheetP, $"A{i}", false),
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetP, $"B{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetP, $"C{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetP, $"D{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetP, $"E{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetP, $"F{i}", false),
                    NumCNSS = Validator.GetValueOrReportError<string>(wrkSheetP, $"G{i}", false),
                    NumPPR = Validator.GetValueOrReportError<string>(wrkSheetP, $"H{i}", false),
                    Ifu = Validator.GetValueOrReportError<string>(wrkSheetP, $"I{i}", false),
                    RefSituationFamiliale = new Models.IR.RefSituationFamiliale { Code = situationCode },
                    CasSportif = Validator.GetValueOrReportError<string>(wrkSheetP, $"K{i}", false) == "Oui",
                    NbrReductions = Validator.GetValueOrReportError<int>(wrkSheetP, $"L{i}", false),
                    Periode = Validator.GetValueOrReportError<int>(wrkSheetP, $"M{i}", false),
                    SalaireBaseAnnuel = Validator.GetValueOrReportError<double>(wrkSheetP, $"N{i}"),
                    MtBrutTraitementSalaire = Validator.GetValueOrReportError<double>(wrkSheetP, $"O{i}"),
                    MtAvantages = Validator.GetValueOrReportError<double>(wrkSheetP, $"P{i}", false),
                    MtIndemnite = Validator.GetValueOrReportError<double>(wrkSheetP, $"Q{i}", false),
                    MtExonere = Validator.GetValueOrReportError<double>(wrkSheetP, $"R{i}", false),
                };

                // The list is created for every row, so a person without exempt elements gets an
                // empty list, never null.
                pp.ListElementsExonere = new List<ElementExonerePP>();

                // The scan starts at the column right after R (column S, 19) and may not go past
                // the sheet's last column.
                int column = wrkSheetP.Cell($"R{i}").Address.ColumnNumber + 1, lastColumn = wrkSheetP.LastColumn().ColumnNumber();
                // Columns are read in pairs: a label, then its amount one column to the right. The
                // loop stops at the first column whose row-4 header contains "Montant du revenu
                // brut imposable". For example, with pairs in S/T and U/V and that header in W,
                // the loop visits 19 and 21 and ends with column 23.
                while (!wrkSheetP.Cell(4, column).GetValue<string>().Contains("Montant du revenu brut imposable") && (column < lastColumn))
                {
                    string? label = wrkSheetP.Cell(i, column).GetValue<string>()?.Trim();
                    // An empty amount cell becomes -1, so together with the test below only
                    // strictly positive amounts are kept; zero amounts are dropped too.
                    double amount = !wrkSheetP.Cell(i, column + 1).IsEmpty() ? Validator.GetValueOrReportError<double>(wrkSheetP, i, column + 1, false) : -1;
                    if (!string.IsNullOrEmpty(label) && amount > 0)
                    {
                        // Labels that are not in ListElementsExoneres are skipped without any
                        // error, so a misspelled label loses its amount silently.
                        if (Constants.IR.ListElementsExoneres.TryGetValue(label, out var code))
                            pp.ListElementsExonere.Add(new ElementExonerePP
                            {
                                RefNatureElementExonere = new RefNatureElementExonere { Code = code },
                                MontantExonere = amount,
                            });
                    }
                    // Advances by one label/amount pair.
                    column += 2;
                }

                // The column where the scan stopped is written into a shared static in
                // Constants.IR. Each row overwrites it, and the read on the next line uses the
                // value found for this row.
                Constants.IR.IR_Permanents_MtRevenuBrutImposable = column;
                pp.MtRevenuBrutImposable = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtRevenuBrutImposable);
                // The sheet holds the rate as a fraction, and it is scaled to a percentage rounded
                // to two decimals so it can match the keys of RateCodes; for example, 0.2 becomes
                // 20.00 and 0.35 becomes 35.00.
                double fraisProRate = Math.Round(100.00 * Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_TauxFraisPros, false), 2);
                // An unmatched rate falls back to the code "TPP.35.2009".
                string rateCode = Constants.IR.RateCodes.TryGetValue(fraisProRate, out var knownRateCode)
                    ? knownRateCode
                    : "TPP.35.2009";

                // A zero rate (an empty cell, for instance) takes the fallback code without any
                // error; a non-zero unknown rate takes the same fallback and is reported at the
                // rate cell.
                if (fraisProRate != 0 && !Constants.IR.RateCodes.ContainsKey(fraisProRate))
                    Validator.AddError(wrkSheetP.Name, wrkSheetP.Cell(i, Constants.IR.IR_Permanents_TauxFraisPros).Address.ToString(), $"Taux de frais professionnels non pris en charge : {fraisProRate}%.");

                
                pp.RefTaux = new Models.IR.RefTaux { Code = rateCode };
                pp.MtFraisProfess = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtFraisPros, false);
                pp.MtCotisationAssur = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtCotisationAssuranceRetraite, false);
                pp.MtAutresRetenues = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtAutresRetenues, false);
                pp.MtEcheances = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtEcheancesPreleves, false);
                // The two dates are read as nullable, so an empty cell can stay null instead of
                // becoming a default date.
                pp.DateAutorisationEdit = Validator.GetValueOrReportError<DateTime?>(wrkSheetP, i, Constants.IR.IR_Permanents_Date_AC, false);
                pp.DatePermisEdit = Validator.GetValueOrReportError<DateTime?>(wrkSheetP, i, Constants.IR.IR_Permanents_Date_PH, false);
                pp.MtRevenuNetImposable = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtRevenuNetImposable);
                pp.IrPreleve = Validator.GetValueOrReportError<double>(wrkSheetP, i, Constants.IR.IR_Permanents_MtIrPreleve);
                // The total deduction adds three read amounts and leaves out professional
                // expenses; for example, 1200 + 300 + 500 gives 2000.
                pp.MtTotalDeduction = pp.MtCotisationAssur + pp.MtAutresRetenues + pp.MtEcheances;

                Declaration.ListPersonnelPermanent.Add(pp);

                
            }
        }

        // Rows of this sheet fill ListPersonnelExonere5725. The skip rules test only A and B,
        // because this sheet has no registration-number column before the names.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "PERSONNEL EXONERE ARTICLE 247", out var wrkSheetEx))
        {
            Declaration.ListPersonnelExonere5725 = new List<PersonnelExonere5725>();

            int exonereLastRow = wrkSheetEx.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= exonereLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetEx.Cell($"A{i}").IsEmpty() && wrkSheetEx.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetEx.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                // Here the name starts in column A, so all columns are shifted one to the left
                // compared with Permanents.
                PersonnelExonere5725 pex = new PersonnelExonere5725
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetEx, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetEx, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetEx, $"C{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetEx, $"D{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetEx, $"E{i}", false),
                    NumCNSS = Validator.GetValueOrReportError<string>(wrkSheetEx, $"F{i}", false),
                    Ifu = Validator.GetValueOrReportError<string>(wrkSheetEx, $"G{i}", false),
                    DateRecrutement = Validator.GetValueOrReportError<DateTime>(wrkSheetEx, $"H{i}", false),
                    DateNaissance = Validator.GetValueOrReportError<DateTime>(wrkSheetEx, $"I{i}", false),
                    DatePerteEmploi = Validator.GetValueOrReportError<DateTime>(wrkSheetEx, $"J{i}", false),
                    MtBrutTraitementSalaire = Validator.GetValueOrReportError<double>(wrkSheetEx, $"K{i}", false),
                    MtIndemniteArgentNature = Validator.GetValueOrReportError<double>(wrkSheetEx, $"L{i}", false),
                    MtIndemniteFraisPro = Validator.GetValueOrReportError<double>(wrkSheetEx, $"M{i}", false),
                    MtRevenuBrutImposable = Validator.GetValueOrReportError<double>(wrkSheetEx, $"N{i}", false),
                    MtRetenuesOperees = Validator.GetValueOrReportError<double>(wrkSheetEx, $"O{i}", false),
                    MtRevenuNetImposable = Validator.GetValueOrReportError<double>(wrkSheetEx, $"P{i}", false),
                    Periode = Validator.GetValueOrReportError<int>(wrkSheetEx, $"Q{i}", false),
                };

                // Rows are added in sheet order, with no check for duplicate people.
                Declaration.ListPersonnelExonere5725.Add(pex);
            }
        }

        // Rows of this sheet fill ListPersonnelExonere, a separate list from the one filled by the
        // ARTICLE 247 sheet.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "PERSONNEL EXONERE ARTICLE 57-2", out var wrkSheetEx2))
        {
            Declaration.ListPersonnelExonere = new List<PersonnelExonere>();

            int exonere2LastRow = wrkSheetEx2.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= exonere2LastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetEx2.Cell($"A{i}").IsEmpty() && wrkSheetEx2.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetEx2.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                PersonnelExonere pex = new PersonnelExonere
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"C{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"D{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"E{i}", false),
                    NumCNSS = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"F{i}", false),
                    Ifu = Validator.GetValueOrReportError<string>(wrkSheetEx2, $"G{i}", false),
                    DateRecrutement = Validator.GetValueOrReportError<DateTime>(wrkSheetEx2, $"H{i}", false),
                    MtBrutTraitementSalaire = Validator.GetValueOrReportError<double>(wrkSheetEx2, $"I{i}", false),
                    MtIndemniteArgentNature = Validator.GetValueOrReportError<double>(wrkSheetEx2, $"J{i}", false),
                    MtIndemniteFraisPro = Validator.GetValueOrReportError<double>(wrkSheetEx2, $"K{i}", false),
                    MtRevenuBrutImposable = Validator.GetValueOrReportError<double>(wrkSheetEx2, $"L{i}", false),
                    MtRetenuesOperees = Validator.GetValueOrReportError<double>(wrkSheetEx2, $"M{i}", false),
                    MtRevenuNetImposable = Validator.GetValueOrReportError<double>(wrkSheetEx2, $"N{i}", false),
                    Periode = Validator.GetValueOrReportError<int>(wrkSheetEx2, $"O{i}", false),
                };

                // No totals are computed from this list or the previous one at the end of the
                // import.
                Declaration.ListPersonnelExonere.Add(pex);
            }
        }

        // Occasional staff have no CNSS column, so column F holds the Ifu and the amounts sit in H
        // and I.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "Occasionnels", out var wrkSheetO))
        {
            Declaration.ListPersonnelOccasionnel = new List<PersonnelOccasionnel>();

            int occasionnelsLastRow = wrkSheetO.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= occasionnelsLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetO.Cell($"A{i}").IsEmpty() && wrkSheetO.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetO.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                // MtBrutSommes and IrPreleve feed both the occasional totals and
                // MontantOccasionnel after all sheets are read.
                PersonnelOccasionnel po = new PersonnelOccasionnel
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetO, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetO, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetO, $"C{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetO, $"D{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetO, $"E{i}", false),
                    Ifu = Validator.GetValueOrReportError<string>(wrkSheetO, $"F{i}", false),
                    Profession = Validator.GetValueOrReportError<string>(wrkSheetO, $"G{i}", false),
                    MtBrutSommes = Validator.GetValueOrReportError<double>(wrkSheetO, $"H{i}", false),
                    IrPreleve = Validator.GetValueOrReportError<double>(wrkSheetO, $"I{i}", false),
                };

                Declaration.ListPersonnelOccasionnel.Add(po);
            }
        }

        // For trainees, the indemnities and net taxable income read here are added together later
        // to give MontantStagiaire.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "Stagiaires", out var wrkSheetS))
        {
            Declaration.ListStagiaires = new List<Stagiaire>();

            int stagiairesLastRow = wrkSheetS.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= stagiairesLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetS.Cell($"A{i}").IsEmpty() && wrkSheetS.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetS.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                Stagiaire s = new Stagiaire
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetS, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetS, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetS, $"C{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetS, $"D{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetS, $"E{i}", false),
                    NumCNSS = Validator.GetValueOrReportError<string>(wrkSheetS, $"F{i}", false),
                    Ifu = Validator.GetValueOrReportError<string>(wrkSheetS, $"G{i}", false),
                    MtBrutTraitementSalaire = Validator.GetValueOrReportError<double>(wrkSheetS, $"H{i}", false),
                    MtBrutIndemnites = Validator.GetValueOrReportError<double>(wrkSheetS, $"I{i}", false),
                    MtRetenues = Validator.GetValueOrReportError<double>(wrkSheetS, $"J{i}", false),
                    MtRevenuNetImposable = Validator.GetValueOrReportError<double>(wrkSheetS, $"K{i}", false),
                    Periode = Validator.GetValueOrReportError<int>(wrkSheetS, $"L{i}", false),
                };

                Declaration.ListStagiaires.Add(s);
            }
        }

        // Stock-option beneficiaries are stored as read; apart from the per-cell checks, no
        // derived value or total is computed for them.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "StockOptions", out var wrkSheetSt))
        {
            Declaration.ListBeneficiaires = new List<Beneficiaire>();

            int stockOptionsLastRow = wrkSheetSt.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= stockOptionsLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetSt.Cell($"A{i}").IsEmpty() && wrkSheetSt.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetSt.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                Beneficiaire b = new Beneficiaire
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetSt, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetSt, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetSt, $"C{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetSt, $"D{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetSt, $"E{i}", false),
                    NumCNSS = Validator.GetValueOrReportError<string>(wrkSheetSt, $"F{i}", false),
                    Ifu = Validator.GetValueOrReportError<string>(wrkSheetSt, $"G{i}", false),
                    Organisme = Validator.GetValueOrReportError<string>(wrkSheetSt, $"H{i}", false),
                    NbrActionsAcquises = Validator.GetValueOrReportError<int>(wrkSheetSt, $"I{i}", false),
                    NbrActionsDistribuees = Validator.GetValueOrReportError<int>(wrkSheetSt, $"J{i}", false),
                    PrixAcquisition = Validator.GetValueOrReportError<double>(wrkSheetSt, $"K{i}", false),
                    DateAttribution = Validator.GetValueOrReportError<DateTime>(wrkSheetSt, $"L{i}", false),
                    ValeurActionAttribution = Validator.GetValueOrReportError<double>(wrkSheetSt, $"M{i}", false),
                    DateLeveOption = Validator.GetValueOrReportError<DateTime>(wrkSheetSt, $"N{i}", false),
                    ValeurActionLeveeOption = Validator.GetValueOrReportError<double>(wrkSheetSt, $"O{i}", false),
                    MtAbondement = Validator.GetValueOrReportError<double>(wrkSheetSt, $"P{i}", false),
                    DateCession = Validator.GetValueOrReportError<DateTime>(wrkSheetSt, $"Q{i}", false),
                    NbrActionsCedees = Validator.GetValueOrReportError<int>(wrkSheetSt, $"R{i}", false),
                    ComplementSalaire = Validator.GetValueOrReportError<double>(wrkSheetSt, $"S{i}", false),
                };

                Declaration.ListBeneficiaires.Add(b);
            }
        }

        // Savings-plan rows resolve a commune per row, so an unknown name is reported with that
        // row's D address.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "Epargnes", out var wrkSheetE))
        {
            Declaration.ListBeneficiairesPlanEpargne = new List<BeneficiairePlanEpargne>();

            int epargnesLastRow = wrkSheetE.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= epargnesLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetE.Cell($"A{i}").IsEmpty() && wrkSheetE.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetE.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                BeneficiairePlanEpargne b = new BeneficiairePlanEpargne
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetE, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetE, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetE, $"C{i}", false),
                    Commune = new Models.IR.Commune { Code = FindCommuneCode(Validator.GetValueOrReportError<string>(wrkSheetE, $"D{i}", false), wrkSheetE.Name, $"D{i}") ?? string.Empty },
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetE, $"E{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetE, $"F{i}", false),
                    NumPlan = Validator.GetValueOrReportError<string>(wrkSheetE, $"G{i}", false),
                    Duree = Validator.GetValueOrReportError<int>(wrkSheetE, $"H{i}", false),
                    DateOuverture = Validator.GetValueOrReportError<DateTime>(wrkSheetE, $"I{i}", false),
                    MtAbondement = Validator.GetValueOrReportError<double>(wrkSheetE, $"J{i}", false),
                    MtAnuuelRevenuSalarial = Validator.GetValueOrReportError<double>(wrkSheetE, $"K{i}", false),
                };

                Declaration.ListBeneficiairesPlanEpargne.Add(b);
            }
        }
        // Doctoral candidates have only six columns, and only the gross indemnity is a number.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "Doctorants", out var wrkSheetD))
        {
            Declaration.ListDoctorants = new List<Doctorant>();

            int doctorantsLastRow = wrkSheetD.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= doctorantsLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetD.Cell($"A{i}").IsEmpty() && wrkSheetD.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetD.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                Doctorant d = new Doctorant
                {
                    Nom = Validator.GetValueOrReportError<string>(wrkSheetD, $"A{i}"),
                    Prenom = Validator.GetValueOrReportError<string>(wrkSheetD, $"B{i}"),
                    AdressePersonnelle = Validator.GetValueOrReportError<string>(wrkSheetD, $"C{i}", false),
                    NumCNI = Validator.GetValueOrReportError<string>(wrkSheetD, $"D{i}", false),
                    NumCE = Validator.GetValueOrReportError<string>(wrkSheetD, $"E{i}", false),
                    MtBrutIndemnites = Validator.GetValueOrReportError<double>(wrkSheetD, $"F{i}", false),
                };

                Declaration.ListDoctorants.Add(d);
            }
        }

        // Each row of the payment-receipt sheet becomes one payment with exactly one payment
        // detail.
        if (TryGetRequiredWorksheet(wrkBook, Validator, "Quitances", out var wrkSheetQ))
        {
            Declaration.ListVersements = new List<VersementTraitementSalaire>();

            int quitancesLastRow = wrkSheetQ.LastRowUsed()?.RowNumber() ?? 0;
            for (int i = 5; i <= quitancesLastRow; i++)
            {
                // Sauter la ligne si A et B sont vides
                if (wrkSheetQ.Cell($"A{i}").IsEmpty() && wrkSheetQ.Cell($"B{i}").IsEmpty())
                    continue;

                // Eliminer la derniere line contenant le total
                if (wrkSheetQ.Cell($"A{i}").GetString().Equals("Total"))
                    continue;

                VersementTraitementSalaire v = new VersementTraitementSalaire
                {
                    Mois = i - 4,
                    DateDerniereVersment = Validator.GetValueOrReportError<DateTime>(wrkSheetQ, $"B{i}"),
                    TotalVersement = Validator.GetValueOrReportError<double>(wrkSheetQ, $"F{i}"),

                    ListDetailPaiement = new List<DetailPaiementTraitementSalaire> { new()
                {
                    // The principal is read, but TotalVerse and the payment's TotalVersement both
                    // come from column F and are not computed from C, D and E.
                    Principal = Validator.GetValueOrReportError<double>(wrkSheetQ, $"C{i}"),
                    Majorations = Validator.GetValueOrReportError<double>(wrkSheetQ, $"D{i}", false),
                    Penalite = Validator.GetValueOrReportError<double>(wrkSheetQ, $"E{i}", false),
                    TotalVerse = Validator.GetValueOrReportError<double>(wrkSheetQ, $"F{i}"),
                    RefMoyenPaiement = new RefMoyenPaiement
                    {
                        Code = Constants.IR.PaymentMethodCodes.TryGetValue(Validator.GetValueOrReportError<string>(wrkSheetQ, $"G{i}", false), out var code)
                            ? code : "ES"
                    },
                    DateVersement = Validator.GetValueOrReportError<DateTime>(wrkSheetQ, $"B{i}", false),
                    NumQuittance = Validator.GetValueOrReportError<string>(wrkSheetQ, $"H{i}", false),
                    Reference = Validator.GetValueOrReportError<string>(wrkSheetQ, $"H{i}", false)
                }
                }
                };

                Declaration.ListVersements.Add(v);
            }
        }

        // Totals are computed only after every sheet has been read. Each sum is rounded to two
        // decimals once, at the end, instead of rounding each item.
        Declaration.TotalIrPrelevePO = Math.Round(Declaration.ListPersonnelOccasionnel.Sum(a => a.IrPreleve), 2);
        Declaration.TotalMtIrPrelevePP = Math.Round(Declaration.ListPersonnelPermanent.Sum(a => a.IrPreleve), 2);
        Declaration.TotalMtRevenuBrutImposablePP = Math.Round(Declaration.ListPersonnelPermanent.Sum(a => a.MtRevenuBrutImposable), 2);
        Declaration.TotalMtRevenuNetImposablePP = Math.Round(Declaration.ListPersonnelPermanent.Sum(a => a.MtRevenuNetImposable), 2);
        // This sums the per-person deductions computed in the Permanents loop, so professional
        // expenses are not part of it.
        Declaration.TotalMtTotalDeductionPP = Math.Round(Declaration.ListPersonnelPermanent.Sum(a => a.MtTotalDeduction), 2);
        Declaration.TotalMtBrutSommesPO = Math.Round(Declaration.ListPersonnelOccasionnel.Sum(a => a.MtBrutSommes), 2);
        Declaration.TotalMtBrutTraitSalaireSTG = Math.Round(Declaration.ListStagiaires.Sum(a => a.MtBrutTraitementSalaire), 2);
        Declaration.TotalMtBrutIndemnitesSTG = Math.Round(Declaration.ListStagiaires.Sum(a => a.MtBrutIndemnites), 2);
        Declaration.TotalMtRetenuesSTG = Math.Round(Declaration.ListStagiaires.Sum(a => a.MtRetenues), 2);
        Declaration.TotalMtRevenuNetImpSTG = Math.Round(Declaration.ListStagiaires.Sum(a => a.MtRevenuNetImposable), 2);
        // The permanent amount is gross salary plus indemnity for each person; for example, 100000
        // + 5000 and 80000 + 0 give 185000.
        Declaration.MontantPermanent = Math.Round(Declaration.ListPersonnelPermanent.Sum(a => a.MtBrutTraitementSalaire + a.MtIndemnite), 2);
        Declaration.MontantOccasionnel = Math.Round(Declaration.ListPersonnelOccasionnel.Sum(a => a.MtBrutSommes), 2);
        // For trainees, the amount paid is net taxable income plus indemnities, not the gross
        // salary from column H.
        Declaration.MontantStagiaire = Math.Round(Declaration.ListStagiaires.Sum(a => a.MtRevenuNetImposable + a.MtBrutIndemnites), 2);
        Declaration.TotalmtAnuuelRevenuSalarial = Math.Round(Declaration.ListBeneficiairesPlanEpargne.Sum(a => a.MtAnuuelRevenuSalarial), 2);
        Declaration.TotalmtAbondement = Math.Round(Declaration.ListBeneficiairesPlanEpargne.Sum(a => a.MtAbondement), 2);
        // The grand total adds the three amounts after each has been rounded, then rounds again;
        // for example, 185000 + 12000.5 + 30000 gives 227000.5.
        Declaration.TotalSommePayeRTS = Math.Round(Declaration.MontantPermanent + Declaration.MontantOccasionnel + Declaration.MontantStagiaire, 2);
        // The counts include only rows that were kept, so blank rows and "Total" rows are not
        // counted.
        Declaration.NbrPersoPermanent = Declaration.ListPersonnelPermanent.Count;
        Declaration.NbrPersoOccasionnel = Declaration.ListPersonnelOccasionnel.Count;
        Declaration.NbrStagiaires = Declaration.ListStagiaires.Count;
        // The total headcount counts permanent, occasional and trainee staff only; exempt staff,
        // beneficiaries and doctoral candidates are not counted.
        Declaration.EffectifTotal = Declaration.NbrPersoOccasionnel + Declaration.NbrPersoPermanent + Declaration.NbrStagiaires;
    }

    // ---- Communes database (commune names -> codes) ----

    private void LoadCommunes()
    {
        // A list that is already loaded and not empty is reused. An empty list, such as one left
        // by a missing file, is loaded again on the next call.
        if (Communedbs != null && Communedbs.Count > 0)
            return;

        // The file is found relative to the application's base directory, not the current working
        // directory.
        string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gabarits", "communes.xml");

        if (!File.Exists(filePath))
        {
            // Without the file, the list is empty, so every non-empty commune name is later
            // reported as unknown.
            Communedbs = new List<Communedb>();
            return;
        }

        // XmlSerializer reads the whole file into a List<Communedb>; a null result is replaced
        // with an empty list.
        var serializer = new XmlSerializer(typeof(List<Communedb>));

        using var reader = new StreamReader(filePath);
        Communedbs = (List<Communedb>?)serializer.Deserialize(reader) ?? new List<Communedb>();
    }

    /// <summary>
    /// Resolves a commune name to its code. Returns null for an empty name; reports the
    /// problem and returns null when the name is not found (or there is no database).
    /// </summary>
    private string? FindCommuneCode(string name, string sheetName, string cellAddress)
    {
        // Surrounding spaces are removed before the empty check, so a cell holding only spaces
        // counts as empty and raises no error.
        name = name.Trim();
        if (name.Length == 0)
            return null;

        // Stored names are trimmed too, and the comparison ignores case under the invariant
        // culture. If several entries match, the first in file order wins.
        string? code = Communedbs?
            .FirstOrDefault(c => c.Name.Trim().Equals(name, StringComparison.InvariantCultureIgnoreCase))?.Code;

        // With a null list, the null-conditional chain also gives null, so a missing database
        // reaches the same error path as an unknown name.
        if (code == null)
        {
            Validator.AddError(sheetName, cellAddress,
                "Commune inconnue : '" + name + "'. Choisissez une valeur de la liste déroulante.");
        }

        // Callers replace a null result with an empty code, so the model always gets a Commune
        // object.
        return code;
    }
}
