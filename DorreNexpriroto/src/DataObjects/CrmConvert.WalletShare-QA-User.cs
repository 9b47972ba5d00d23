/*
 * Converts records between types of this namespace and the manager types in the
 * CrmWalletshareManager, CrmQAManager and CrmUserManager namespaces, for wallet-share rows, QA
 * templates, survey answers, QA answers and sales-org nodes. Serialize overloads build manager
 * objects and hand them back through out parameters; Deserialize overloads return new objects.
 * When a manager number carries a *Specified flag, WalletShareRow and QAAnswer read it as a
 * nullable that is null when the flag is false, while SurveyAnswer reads it as 0. Each list
 * overload allocates a new list and calls the single-item overload per element in order, so a null
 * list throws when enumerated.
 */
using System.Collections.Generic;
using DorreNex.priroto.CrmQAManager;
using DorreNex.priroto.CrmSecurityManager;
using DorreNex.priroto.CrmSoftDeleteManager;
using DorreNex.priroto.CrmSurveyManager;
using DorreNex.priroto.CrmUserManager;
using DorreNex.priroto.CrmWalletshareManager;
using DorreNex.priroto.CrmProductManager;
using DorreNex.priroto.CrmLeadManager;
using DorreNex.priroto.CrmPotentialManager;
using DorreNex.priroto.CrmAccountManager;
using DorreNex.priroto.CrmContactManager;
using DorreNex.priroto.CrmInvoiceManager;
using DorreNex.priroto.CrmSharedFileManager;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        /// <summary>
        /// Builds a fresh output list and fills it by calling the single-row Serialize overload for
        /// each input row, so output order matches input order; an empty input gives an empty list.
        /// </summary>
        public static void Serialize(List<WalletShareRow> walletShareRows, out
            List<CrmWalletshareManager.WalletShareRow> managerWalletShareRows)
        {
            managerWalletShareRows = new List<CrmWalletshareManager.WalletShareRow>();
            foreach (var walletShareRow in walletShareRows)
            {
                CrmWalletshareManager.WalletShareRow managerWalletShareRow;
                Serialize(walletShareRow, out managerWalletShareRow);
                managerWalletShareRows.Add(managerWalletShareRow);
            }
        }

        /// <summary>
        /// Copies strings straight across and turns each flagged number into a nullable: when its
        /// *Specified flag is false the result is null whatever the number field holds.
        /// </summary>
        public static WalletShareRow Deserialize(CrmWalletshareManager.WalletShareRow managerWalletShareRow)
        {
            // Example: account_idSpecified false with account_id 42 gives account_id null, while
            // customer_walletSpecified true with customer_wallet 0 gives 0, not null.
            var walletShareRow = new WalletShareRow
            {
                account_id = !managerWalletShareRow.account_idSpecified
                    ? (int?) null
                    : managerWalletShareRow.account_id,
                additional_text = managerWalletShareRow.additional_text,
                billed_by_company = managerWalletShareRow.billed_by_company,
                billing_amount = !managerWalletShareRow.billing_amountSpecified
                    ? (int?) null
                    : managerWalletShareRow.billing_amount,
                billing_potential = !managerWalletShareRow.billing_potentialSpecified
                    ? (int?) null
                    : managerWalletShareRow.billing_potential,
                companycode_ext = managerWalletShareRow.companycode_ext,
                contact_id = !managerWalletShareRow.contact_idSpecified
                    ? (int?) null
                    : managerWalletShareRow.contact_id,
                current_deal_end_date = managerWalletShareRow.current_deal_end_date,
                current_provider = managerWalletShareRow.current_provider,
                current_solution = managerWalletShareRow.current_solution,
                customer_wallet = !managerWalletShareRow.customer_walletSpecified
                    ? (int?) null
                    : managerWalletShareRow.customer_wallet,
                estimated_total_sales = !managerWalletShareRow.estimated_total_salesSpecified
                    ? (int?) null
                    : managerWalletShareRow.estimated_total_sales,
                implementation_model = managerWalletShareRow.implementation_model,
                market_value_from_total_sales = !managerWalletShareRow.market_value_from_total_salesSpecified
                    ? (int?) null
                    : managerWalletShareRow.market_value_from_total_sales,
                product_cart_id = managerWalletShareRow.product_cart_id
            };
            return walletShareRow;
        }

        /// <summary>
        /// Maps each manager row through the single-row Deserialize and returns a new list in the
        /// same order.
        /// </summary>
        public static List<WalletShareRow> Deserialize(
            List<CrmWalletshareManager.WalletShareRow> managerWalletShareRows)
        {
            var walletShareRows = new List<WalletShareRow>();
            foreach (var managerWalletShareRow in managerWalletShareRows)
            {
                walletShareRows.Add(Deserialize(managerWalletShareRow));
            }
            return walletShareRows;
        }

        /// <summary>
        /// Copies the five template fields one to one into a new manager object; no *Specified
        /// flags are set here.
        /// </summary>
        public static void Serialize(QATemplate qATemplate, out CrmQAManager.QATemplate managerQATemplate)
        {
            managerQATemplate = new CrmQAManager.QATemplate
            {
                active = qATemplate.active,
                data = qATemplate.data,
                description = qATemplate.description,
                id = qATemplate.id,
                name = qATemplate.name
            };
        }

        public static void Serialize(List<QATemplate> qATemplates,
            out List<CrmQAManager.QATemplate> managerQATemplates)
        {
            managerQATemplates = new List<CrmQAManager.QATemplate>();
            foreach (var qATemplate in qATemplates)
            {
                CrmQAManager.QATemplate managerQATemplate;
                Serialize(qATemplate, out managerQATemplate);
                managerQATemplates.Add(managerQATemplate);
            }
        }

        /// <summary>
        /// Reverse of the single-template Serialize: the same five fields copied into a new
        /// QATemplate.
        /// </summary>
        public static QATemplate Deserialize(CrmQAManager.QATemplate managerQATemplate)
        {
            var qATemplate = new QATemplate
            {
                active = managerQATemplate.active,
                data = managerQATemplate.data,
                description = managerQATemplate.description,
                id = managerQATemplate.id,
                name = managerQATemplate.name
            };
            return qATemplate;
        }

        public static List<QATemplate> Deserialize(List<CrmQAManager.QATemplate> managerQATemplates)
        {
            var qATemplates = new List<QATemplate>();
            foreach (var managerQATemplate in managerQATemplates)
            {
                qATemplates.Add(Deserialize(managerQATemplate));
            }
            return qATemplates;
        }

        /// <summary>
        /// Both parameter and result are the manager SurveyAnswer type, so this produces a separate
        /// instance with the same field values rather than converting between types.
        /// </summary>
        public static void Serialize(CrmQAManager.SurveyAnswer surveyAnswer,
            out CrmQAManager.SurveyAnswer managerSurveyAnswer)
        {
            managerSurveyAnswer = new CrmQAManager.SurveyAnswer();
            managerSurveyAnswer.answered_at = surveyAnswer.answered_at;
            managerSurveyAnswer.contact_id = surveyAnswer.contact_id;
            // The three *Specified flags are set true unconditionally, so contact_id,
            // reminded_count and source_entity_id are always marked present in the output, even
            // when their value is 0.
            managerSurveyAnswer.contact_idSpecified = true;
            managerSurveyAnswer.created_at = surveyAnswer.created_at;
            managerSurveyAnswer.data = surveyAnswer.data;
            managerSurveyAnswer.guid = surveyAnswer.guid;
            managerSurveyAnswer.reminded_at = surveyAnswer.reminded_at;
            managerSurveyAnswer.reminded_count = surveyAnswer.reminded_count;
            managerSurveyAnswer.reminded_countSpecified = true;
            managerSurveyAnswer.sent_at = surveyAnswer.sent_at;
            managerSurveyAnswer.source_entity_id = surveyAnswer.source_entity_id;
            managerSurveyAnswer.source_entity_idSpecified = true;
            managerSurveyAnswer.survey_answer_id = surveyAnswer.survey_answer_id;
            managerSurveyAnswer.survey_id = surveyAnswer.survey_id;
            managerSurveyAnswer.updated_at = surveyAnswer.updated_at;
        }

        /// <summary>
        /// Copies each answer in order into a new list through the single-answer overload, so every
        /// output carries those three flags set true.
        /// </summary>
        public static void Serialize(List<CrmQAManager.SurveyAnswer> surveyAnswers,
            out List<CrmQAManager.SurveyAnswer> managerSurveyAnswers)
        {
            managerSurveyAnswers = new List<CrmQAManager.SurveyAnswer>();
            foreach (var surveyAnswer in surveyAnswers)
            {
                CrmQAManager.SurveyAnswer managerSurveyAnswer;
                Serialize(surveyAnswer, out managerSurveyAnswer);
                managerSurveyAnswers.Add(managerSurveyAnswer);
            }
        }

        /// <summary>
        /// Also works within the manager type. A null input gives a new, unfilled SurveyAnswer
        /// instead of null, and each flagged number whose *Specified flag is false becomes 0; the
        /// result's own *Specified flags are not assigned here.
        /// </summary>
        public static CrmQAManager.SurveyAnswer Deserialize(CrmQAManager.SurveyAnswer managerSurveyAnswer)
        {
            var surveyAnswer = new CrmQAManager.SurveyAnswer();
            if (managerSurveyAnswer != null)
            {
                surveyAnswer.answered_at = managerSurveyAnswer.answered_at;
                // Example: contact_idSpecified false with contact_id 7 yields contact_id 0; with
                // the flag true it yields 7.
                surveyAnswer.contact_id =
                    (managerSurveyAnswer.contact_idSpecified ? managerSurveyAnswer.contact_id : 0);
                surveyAnswer.created_at = managerSurveyAnswer.created_at;
                surveyAnswer.data = managerSurveyAnswer.data;
                surveyAnswer.guid = managerSurveyAnswer.guid;
                surveyAnswer.reminded_at = managerSurveyAnswer.reminded_at;
                surveyAnswer.reminded_count =
                    (managerSurveyAnswer.reminded_countSpecified ? managerSurveyAnswer.reminded_count : 0);
                surveyAnswer.sent_at = managerSurveyAnswer.sent_at;
                surveyAnswer.source_entity_id =
                    (managerSurveyAnswer.source_entity_idSpecified
                        ? managerSurveyAnswer.source_entity_id
                        : 0);
                surveyAnswer.survey_answer_id = managerSurveyAnswer.survey_answer_id;
                surveyAnswer.survey_id = managerSurveyAnswer.survey_id;
                surveyAnswer.updated_at = managerSurveyAnswer.updated_at;
            }
            return surveyAnswer;
        }

        /// <summary>
        /// Maps each answer in order; a null element becomes an unfilled SurveyAnswer through the
        /// single-item overload instead of null.
        /// </summary>
        public static List<CrmQAManager.SurveyAnswer> Deserialize(
            List<CrmQAManager.SurveyAnswer> managerSurveyAnswers)
        {
            var surveyAnswers = new List<CrmQAManager.SurveyAnswer>();
            foreach (var managerSurveyAnswer in managerSurveyAnswers)
            {
                surveyAnswers.Add(Deserialize(managerSurveyAnswer));
            }
            return surveyAnswers;
        }

        /// <summary>
        /// Splits each nullable id into a value and a *Specified flag, with a missing value
        /// becoming 0 and the flag false. Example: campaign_id null gives campaign_id 0 and
        /// campaign_idSpecified false; campaign_id 5 gives 5 and true. qa_id, data, created_at and
        /// submitter are copied as they are.
        /// </summary>
        public static void Serialize(QAAnswer qAAnswer, out CrmQAManager.QAAnswer managerQAAnswer)
        {
            // Each (!x.HasValue ? 0 : 1) != 0 below evaluates to x.HasValue, so every flag is true
            // exactly when its nullable has a value.
            managerQAAnswer = new CrmQAManager.QAAnswer
            {
                campaign_id = (!qAAnswer.campaign_id.HasValue ? 0 : qAAnswer.campaign_id.Value),
                campaign_idSpecified = (!qAAnswer.campaign_id.HasValue ? 0 : 1) != 0,
                contact_id = (!qAAnswer.contact_id.HasValue ? 0 : qAAnswer.contact_id.Value),
                contact_idSpecified = (!qAAnswer.contact_id.HasValue ? 0 : 1) != 0,
                created_at = qAAnswer.created_at,
                data = qAAnswer.data,
                event_id = (!qAAnswer.event_id.HasValue ? 0 : qAAnswer.event_id.Value),
                event_idSpecified = (!qAAnswer.event_id.HasValue ? 0 : 1) != 0,
                id = (!qAAnswer.id.HasValue ? 0 : qAAnswer.id.Value),
                idSpecified = (!qAAnswer.id.HasValue ? 0 : 1) != 0,
                qa_id = qAAnswer.qa_id,
                submitter = qAAnswer.submitter
            };
        }

        /// <summary>
        /// Serializes each answer in order into a new list; an empty list gives an empty one.
        /// </summary>
        public static void Serialize(List<QAAnswer> qAAnswers,
            out List<CrmQAManager.QAAnswer> managerQAAnswers)
        {
            managerQAAnswers = new List<CrmQAManager.QAAnswer>();
            foreach (var qAAnswer in qAAnswers)
            {
                CrmQAManager.QAAnswer managerQAAnswer;
                Serialize(qAAnswer, out managerQAAnswer);
                managerQAAnswers.Add(managerQAAnswer);
            }
        }

        /// <summary>
        /// Reverses the QAAnswer Serialize: a false *Specified flag gives null and a true one wraps
        /// the number, so a 0 with its flag true comes back as 0, not null. Serialize followed by
        /// this Deserialize returns the same four nullable ids.
        /// </summary>
        public static QAAnswer Deserialize(CrmQAManager.QAAnswer managerQAAnswer)
        {
            var qAAnswer = new QAAnswer
            {
                campaign_id =
                    (!managerQAAnswer.campaign_idSpecified
                        ? new int?()
                        : new int?(managerQAAnswer.campaign_id)),
                contact_id =
                    (!managerQAAnswer.contact_idSpecified
                        ? new int?()
                        : new int?(managerQAAnswer.contact_id)),
                created_at = managerQAAnswer.created_at,
                data = managerQAAnswer.data,
                event_id =
                    (!managerQAAnswer.event_idSpecified
                        ? new int?()
                        : new int?(managerQAAnswer.event_id)),
                id =
                    (!managerQAAnswer.idSpecified ? new int?() : new int?(managerQAAnswer.id)),
                qa_id = managerQAAnswer.qa_id,
                submitter = managerQAAnswer.submitter
            };
            return qAAnswer;
        }

        public static List<QAAnswer> Deserialize(List<CrmQAManager.QAAnswer> managerQAAnswers)
        {
            var qAAnswers = new List<QAAnswer>();
            foreach (var managerQAAnswer in managerQAAnswers)
            {
                qAAnswers.Add(Deserialize(managerQAAnswer));
            }
            return qAAnswers;
        }

        /// <summary>
        /// Rebuilds a node tree by recursion: each child is converted by this same method before
        /// the node's own deleted, id, name and type are copied, so recursion depth equals the
        /// tree's depth.
        /// </summary>
        public static SalesOrgNode Deserialize(CrmUserManager.SalesOrgNode managerSalesOrgNode)
        {
            var salesOrgNode = new SalesOrgNode();
            // A null children collection leaves children unassigned on the new node, whereas an
            // empty one gives an empty list.
            if (managerSalesOrgNode.children != null)
            {
                var list = new List<SalesOrgNode>();
                foreach (var managerChild in managerSalesOrgNode.children)
                {
                    list.Add(Deserialize(managerChild));
                }
                salesOrgNode.children = list;
            }
            salesOrgNode.deleted = managerSalesOrgNode.deleted;
            salesOrgNode.id = managerSalesOrgNode.id;
            salesOrgNode.name = managerSalesOrgNode.name;
            salesOrgNode.type = managerSalesOrgNode.type;
            return salesOrgNode;
        }

        /// <summary>
        /// Converts each top-level node, with its whole subtree, into a new list in the same order.
        /// </summary>
        public static List<SalesOrgNode> Deserialize(
            List<CrmUserManager.SalesOrgNode> managerSalesOrgNodes)
        {
            var list = new List<SalesOrgNode>();
            foreach (var managerNode in managerSalesOrgNodes)
            {
                list.Add(Deserialize(managerNode));
            }
            return list;
        }
    }
}
