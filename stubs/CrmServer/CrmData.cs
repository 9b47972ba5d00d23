// Stand-in for the CRM server: its data in an in-memory SQLite database (tables named as the add-in
// names them in its search conditions) and the web-service operations the add-in calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace CrmServer
{
    public sealed class CrmData : IDisposable
    {
        const string Schema = @"
CREATE TABLE crm_api_keys (apikey TEXT PRIMARY KEY);
CREATE TABLE crm_users (id INTEGER PRIMARY KEY, username TEXT, password TEXT, firstname TEXT, lastname TEXT, email TEXT);
CREATE TABLE crm_user_preferences (userid INTEGER, key TEXT, value TEXT, PRIMARY KEY (userid, key));
CREATE TABLE crm_fields (module TEXT, name TEXT, label TEXT, datatype TEXT, uitype INTEGER, length INTEGER, picklist_id INTEGER,
    translations TEXT, active INTEGER DEFAULT 1, custom INTEGER DEFAULT 0, readonly INTEGER DEFAULT 0, required INTEGER DEFAULT 0);
CREATE TABLE crm_picklist_values (picklist_id INTEGER, id INTEGER, value TEXT, lang TEXT, label TEXT);
CREATE TABLE crm_account (crmid INTEGER PRIMARY KEY, accountname TEXT, email1 TEXT, phone TEXT, ship_street TEXT, ship_city TEXT, passive TEXT DEFAULT '0');
CREATE TABLE crm_contactdetails (crmid INTEGER PRIMARY KEY, accountid INTEGER, firstname TEXT, lastname TEXT, email TEXT, mobile TEXT, passive TEXT DEFAULT '0');
CREATE TABLE crm_projects (crmid INTEGER PRIMARY KEY, project_no TEXT, project_name TEXT, account_id INTEGER);
CREATE TABLE crm_potential (crmid INTEGER PRIMARY KEY, potential_no TEXT, potentialname TEXT, accountid INTEGER, createdtime TEXT, closingdate TEXT);
CREATE TABLE crm_quotes (crmid INTEGER PRIMARY KEY, quote_no TEXT, subject TEXT, accountid INTEGER, createdtime TEXT, validtill TEXT);
CREATE TABLE crm_product_cart (crmid INTEGER PRIMARY KEY, name TEXT, access_typeid INTEGER, smownerid INTEGER);
CREATE TABLE crm_activity (crmid INTEGER PRIMARY KEY, activity_id_ext TEXT, visibility TEXT DEFAULT 'Public', activitytype TEXT, eventstatus TEXT,
    modifiedtime TEXT, createdtime TEXT, smownerid INTEGER, subject TEXT, description TEXT, location TEXT, priority TEXT,
    date_start TEXT, time_start TEXT, due_date TEXT, time_end TEXT, c_ws_area TEXT, project_id INTEGER);
CREATE TABLE crm_activity_rel (activityid INTEGER, module TEXT, crmid INTEGER);
CREATE TABLE crm_deleted_entities (entity_id INTEGER, entity_name TEXT, entity_no TEXT, tab_id INTEGER, tab_name TEXT,
    deleted_at TEXT, deleted_by INTEGER, trashed_at TEXT, trashed_by INTEGER, merge_target_id INTEGER);
CREATE TABLE crm_emails (crmid INTEGER PRIMARY KEY, contact_id INTEGER, crm_user_id INTEGER, from_address TEXT, to_address TEXT, cc TEXT,
    subject TEXT, body TEXT, sent_at TEXT, project_id INTEGER, quote_id INTEGER, potential_id INTEGER);
CREATE TABLE crm_email_attachments (emailid INTEGER, filename TEXT, filesize INTEGER, mimetype TEXT, data TEXT);";

        // Search sources: each module's rows under the table name the add-in's conditions use.
        static readonly Dictionary<string, (string Alias, string Source)> Modules = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase)
        {
            ["Calendar"] = ("crm_activity", "(SELECT *, crmid AS activityid FROM crm_activity)"),
            ["Activity"] = ("crm_activity", "(SELECT *, crmid AS activityid FROM crm_activity)"),
            ["Accounts"] = ("crm_account", "crm_account"),
            ["Contacts"] = ("crm_contactdetails", "crm_contactdetails"),
            ["Projects"] = ("crm_projects", "crm_projects"),
            ["Potentials"] = ("crm_potential", "crm_potential"),
            ["Quotes"] = ("crm_quotes", "crm_quotes"),
            ["WalletShares"] = ("crm_product_cart", "crm_product_cart"),
            ["ProductCart"] = ("crm_product_cart", "crm_product_cart"),
        };

        // Calendar relations: one row per activity and linked record, the linked record's own fields
        // (its crmid also under the link name) plus the activity's id and owner.
        static readonly Dictionary<string, (string Module, string Table, string Link)> Relations = new Dictionary<string, (string, string, string)>(StringComparer.OrdinalIgnoreCase)
        {
            ["Accounts"] = ("Accounts", "crm_account", "accountid"),
            ["Contacts"] = ("Contacts", "crm_contactdetails", "contactid"),
            ["Potentials"] = ("Potentials", "crm_potential", "potentialid"),
            ["Quotes"] = ("Quotes", "crm_quotes", "quoteid"),
        };

        static readonly (string Module, string Field)[] RelationLists =
        {
            ("Accounts", "account_ids"), ("Contacts", "contact_ids"), ("Potentials", "potential_ids"), ("Quotes", "quote_ids")
        };

        const string MultiSeparator = " |##| ";
        static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static readonly Regex FieldName = new Regex(@"^(?:(\w+)\.)?(\w+)$");
        static readonly Regex SortOrder = new Regex(@"^\s*(?:(\w+)\.)?(\w+)\s+(ASC|DESC)\s*$", RegexOptions.IgnoreCase);

        readonly SqliteConnection m_Db;
        readonly TimeZoneInfo m_TimeZone;
        readonly Dictionary<string, string> m_Sessions = new Dictionary<string, string>();
        readonly object m_Lock = new object();
        int m_LastId;

        public CrmData(string seedPath)
        {
            m_Db = new SqliteConnection("Data Source=:memory:");
            m_Db.Open();
            Execute(Schema);

            using var seed = JsonDocument.Parse(File.ReadAllText(seedPath));
            var root = seed.RootElement;
            m_TimeZone = root.TryGetProperty("timeZone", out var tz) ? TimeZoneInfo.FindSystemTimeZoneById(tz.GetString()) : TimeZoneInfo.Utc;
            if (root.TryGetProperty("tables", out var tables))
                foreach (var table in tables.EnumerateObject())
                    foreach (var row in table.Value.EnumerateArray())
                        SeedRow(table.Name, row);

            foreach (var table in TablesWith("crmid"))
                m_LastId = Math.Max(m_LastId, Convert.ToInt32(Scalar($"SELECT IFNULL(MAX(crmid), 0) FROM {table}")));
        }

        public void Dispose() => m_Db.Dispose();

        /// <summary>Reads the stored data (values as @p0, @p1...), for tests that check what a client stored.</summary>
        public List<Dictionary<string, string>> Query(string sql, params object[] args)
        {
            lock (m_Lock) return Rows(sql, args);
        }

        /// <summary>Runs one call; faults come out as SoapFault.</summary>
        public object Call(string service, SoapCall call)
        {
            lock (m_Lock)
            {
                var p = call.Params;
                switch (service + "." + call.Method)
                {
                    case "sessionManager.createSession": return CreateSession(Str(p, 0));
                    case "sessionManager.destroySession":
                        // Ending an unknown or already ended session succeeds too.
                        m_Sessions.Remove(SessionId(p) ?? "");
                        return true;
                }

                if (!m_Sessions.ContainsKey(SessionId(p) ?? ""))
                    throw new SoapFault("Invalid session");

                switch (service + "." + call.Method)
                {
                    case "userManager.authenticateCrmUser": return AuthenticateCrmUser(Struct(p, 1));
                    case "userManager.getCrmUserPreferences":
                        return Scalar("SELECT value FROM crm_user_preferences WHERE userid = @p0 AND key = @p1", Int(p, 1), Str(p, 2)) ?? "";
                    case "searchManager.extendedSearchLimit":
                        return Search(Str(p, 1), null, Str(p, 2), Str(p, 3), Str(p, 4), Int(p, 5) ?? 0, Int(p, 6) ?? 0);
                    case "searchManager.extendedSearchRelations":
                        return Search(Str(p, 1), Str(p, 2), Str(p, 3), Str(p, 4), Str(p, 5), Int(p, 6) ?? 0, Int(p, 7) ?? 0);
                    case "entityManager.searchDeletedEntities": return SearchDeletedEntities(p.ElementAtOrDefault(1));
                    case "calendarManager.createCalendarItem": return CreateCalendarItem(Struct(p, 1));
                    case "calendarManager.updateCalendarItem": return UpdateCalendarItem(Struct(p, 1));
                    case "calendarManager.getCalendarItem": return GetCalendarItem(Int(p, 1) ?? 0);
                    case "calendarManager.deleteCalendarItem": return DeleteCalendarItem(Struct(p, 1));
                    case "fieldManager.getCrmFields": return GetCrmFields(Str(p, 1));
                    case "picklistManager.getPicklistValues": return GetPicklistValues(Int(p, 1) ?? 0, Str(p, 2));
                    case "emailManager.createEmail": return CreateEmail(Struct(p, 1));
                }
                throw new SoapFault($"Unknown operation {service}.{call.Method}");
            }
        }

        #region sessions and users
        SoapStruct CreateSession(string apiKey)
        {
            if (apiKey == null || Scalar("SELECT apikey FROM crm_api_keys WHERE apikey = @p0", apiKey) == null)
                throw new SoapFault("Invalid API key");
            var id = Guid.NewGuid().ToString("N");
            m_Sessions[id] = apiKey;
            return new SoapStruct { { "sessionID", id } };
        }

        static string SessionId(List<object> p) => (p.ElementAtOrDefault(0) as Dictionary<string, object>)?.GetValueOrDefault("sessionID") as string;

        SoapStruct AuthenticateCrmUser(Dictionary<string, object> login)
        {
            var rows = Rows("SELECT id, username, firstname, lastname, email FROM crm_users WHERE username = @p0 AND password = @p1",
                Text(login, "username"), Text(login, "password"));
            if (rows.Count == 0)
                throw new SoapFault("Invalid username or password");
            var u = rows[0];
            return new SoapStruct
            {
                { "email", u["email"] }, { "firstname", u["firstname"] }, { "id", int.Parse(u["id"]) },
                { "lastname", u["lastname"] }, { "username", u["username"] }
            };
        }
        #endregion

        #region search
        string Search(string module, string type, string fieldsJson, string conditionsJson, string order, int limit, int offset)
        {
            string alias, source, relModule = null;
            if (type == null)
            {
                if (module == null || !Modules.TryGetValue(module, out var m))
                    throw new SoapFault($"Unknown module {module}");
                (alias, source) = m;
            }
            else
            {
                if (module == null || !Modules.TryGetValue(module, out var m) || m.Alias != "crm_activity" || !Relations.TryGetValue(type, out var r))
                    throw new SoapFault($"Unknown relation {module}/{type}");
                alias = "crm_activity";
                relModule = r.Module;
                source = $"(SELECT x.*, x.crmid AS {r.Link}, a.crmid AS activityid, a.smownerid AS smownerid FROM crm_activity a " +
                    $"JOIN crm_activity_rel rel ON rel.activityid = a.crmid AND rel.module = @p2 JOIN {r.Table} x ON x.crmid = rel.crmid)";
            }

            var columns = Columns($"SELECT * FROM {source} AS {alias} LIMIT 0", null, null, relModule);
            var fields = JsonList(fieldsJson);
            var conditions = JsonList(conditionsJson);

            var select = new List<string>();
            foreach (var field in fields.Count > 0 ? fields : columns.ToList())
            {
                var f = FieldName.Match(field);
                if (!f.Success || (f.Groups[1].Success && f.Groups[1].Value != alias) || !columns.Contains(f.Groups[2].Value))
                    throw new SoapFault($"Unknown field {field} in module {module}");
                select.Add($"{alias}.{f.Groups[2].Value} AS \"{f.Groups[2].Value}\"");
            }

            var sql = $"SELECT {string.Join(", ", select)} FROM {source} AS {alias}";
            if (conditions.Count > 0)
                sql += " WHERE " + string.Join(" AND ", conditions.Select(c => "(" + c + ")"));
            // A sort on a field of another table or an unknown field is ignored.
            var o = SortOrder.Match(order ?? "");
            if (o.Success && (!o.Groups[1].Success || o.Groups[1].Value == alias) && columns.Contains(o.Groups[2].Value))
                sql += $" ORDER BY {alias}.{o.Groups[2].Value} {o.Groups[3].Value.ToUpperInvariant()}";
            sql += " LIMIT @p0 OFFSET @p1";

            var rows = Rows(sql, limit, offset, relModule);
            return rows.Count == 0 ? "[]" : JsonSerializer.Serialize(rows, JsonOptions);
        }

        SoapArray SearchDeletedEntities(object conditions)
        {
            // The conditions come as a JSON array text, or as a SOAP array.
            var list = conditions is List<object> items ? items.Cast<string>().ToList() : JsonList(conditions as string);
            var sql = "SELECT * FROM crm_deleted_entities";
            if (list.Count > 0)
                sql += " WHERE " + string.Join(" AND ", list.Select(c => "(" + c + ")"));
            var result = new SoapArray { TypeName = "DeletedEntity" };
            foreach (var d in Rows(sql))
                result.Items.Add(new SoapStruct
                {
                    { "deleted_at", d["deleted_at"] }, { "deleted_by", ToInt(d["deleted_by"]) }, { "entity_id", ToInt(d["entity_id"]) },
                    { "entity_name", d["entity_name"] }, { "entity_no", d["entity_no"] }, { "merge_target_id", ToInt(d["merge_target_id"]) },
                    { "tab_id", ToInt(d["tab_id"]) }, { "tab_name", d["tab_name"] }, { "trashed_at", d["trashed_at"] },
                    { "trashed_by", ToInt(d["trashed_by"]) }
                });
            return result;
        }
        #endregion

        #region calendar
        SoapStruct CreateCalendarItem(Dictionary<string, object> item)
        {
            var id = ++m_LastId;
            var now = Now();
            var values = CalendarValues(item);
            values["crmid"] = id;
            values["activity_id_ext"] = Text(item, "activity_id_ext");
            values["visibility"] = Text(item, "private") == "true" ? "Private" : "Public";
            values["description"] = values.GetValueOrDefault("description") ?? "";
            values["createdtime"] = now;
            values["modifiedtime"] = now;
            Insert("crm_activity", values);
            SetRelations(id, item);
            return GetCalendarItem(id);
        }

        SoapStruct UpdateCalendarItem(Dictionary<string, object> item)
        {
            var id = ToInt(Text(item, "id")) ?? 0;
            var old = Scalar("SELECT modifiedtime FROM crm_activity WHERE crmid = @p0", id) ?? throw new SoapFault($"cannot find calendar item {id}");

            // Partial update: only the fields sent are written, except activity_id_ext (nil clears it).
            var values = CalendarValues(item);
            values["activity_id_ext"] = Text(item, "activity_id_ext");
            var now = Now();
            if (string.CompareOrdinal(now, old) <= 0)
                now = DateTime.ParseExact(old, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            values["modifiedtime"] = now;

            var sets = values.Keys.Select((k, i) => $"{k} = @p{i}").ToList();
            Execute($"UPDATE crm_activity SET {string.Join(", ", sets)} WHERE crmid = @p{sets.Count}", values.Values.Append(id).ToArray());
            SetRelations(id, item);
            return GetCalendarItem(id);
        }

        SoapStruct GetCalendarItem(int id)
        {
            var rows = Rows("SELECT * FROM crm_activity WHERE crmid = @p0", id);
            if (rows.Count == 0)
                throw new SoapFault($"cannot find calendar item {id}");
            var a = rows[0];
            var item = new SoapStruct
            {
                { "id", id }, { "assigned_user_id", ToInt(a["smownerid"]) }, { "activity_id_ext", a["activity_id_ext"] },
                { "type", a["activitytype"] }, { "status", a["eventstatus"] }, { "subject", a["subject"] },
                { "description", a["description"] }, { "location", a["location"] }, { "priority", a["priority"] },
                { "start_date", JoinDate(a["date_start"], a["time_start"]) }, { "due_date", JoinDate(a["due_date"], a["time_end"]) },
                { "private", a["visibility"] == "Private" }, { "project_id", ToInt(a["project_id"]) },
                { "ws_areas", (a["c_ws_area"] ?? "").Split(MultiSeparator.Trim()).Select(s => s.Trim()).Where(s => s.Length > 0).ToList() }
            };
            foreach (var (module, field) in RelationLists)
                item.Add(field, Rows("SELECT crmid FROM crm_activity_rel WHERE activityid = @p0 AND module = @p1", id, module)
                    .Select(r => int.Parse(r["crmid"])).ToList());
            return item;
        }

        bool DeleteCalendarItem(Dictionary<string, object> item)
        {
            var id = ToInt(Text(item, "id")) ?? 0;
            var rows = Rows("SELECT subject, smownerid FROM crm_activity WHERE crmid = @p0", id);
            if (rows.Count == 0)
                throw new SoapFault($"cannot find calendar item {id}");
            var now = Now();
            Execute("DELETE FROM crm_activity WHERE crmid = @p0; DELETE FROM crm_activity_rel WHERE activityid = @p0", id);
            Insert("crm_deleted_entities", new Dictionary<string, object>
            {
                ["entity_id"] = id, ["entity_name"] = rows[0]["subject"], ["entity_no"] = "", ["tab_id"] = 9, ["tab_name"] = "Calendar",
                ["deleted_at"] = now, ["deleted_by"] = ToInt(rows[0]["smownerid"]), ["trashed_at"] = now, ["trashed_by"] = ToInt(rows[0]["smownerid"])
            });
            return true;
        }

        /// <summary>The columns a calendar item sets; absent and nil fields are left out.</summary>
        static Dictionary<string, object> CalendarValues(Dictionary<string, object> item)
        {
            var values = new Dictionary<string, object>();
            void Set(string column, object value) { if (value != null) values[column] = value; }
            Set("activitytype", Text(item, "type"));
            Set("eventstatus", Text(item, "status"));
            Set("smownerid", ToInt(Text(item, "assigned_user_id")));
            Set("subject", Text(item, "subject"));
            Set("description", Text(item, "description"));
            Set("location", Text(item, "location"));
            Set("priority", Text(item, "priority"));
            if (Text(item, "start_date") is string start)
            {
                values["date_start"] = start.Split(' ')[0];
                values["time_start"] = start.Contains(' ') ? start.Substring(start.IndexOf(' ') + 1) : "";
            }
            if (Text(item, "due_date") is string due)
            {
                values["due_date"] = due.Split(' ')[0];
                values["time_end"] = due.Contains(' ') ? due.Substring(due.IndexOf(' ') + 1) : "";
            }
            if (item.GetValueOrDefault("ws_areas") is List<object> areas)
                values["c_ws_area"] = string.Join(MultiSeparator, areas.Cast<string>());
            if (ToInt(Text(item, "project_id")) is int project)
                values["project_id"] = project == 0 ? DBNull.Value : project;
            return values;
        }

        /// <summary>Relation lists sent (also empty ones) replace the stored links.</summary>
        void SetRelations(int id, Dictionary<string, object> item)
        {
            foreach (var (module, field) in RelationLists)
            {
                if (!(item.GetValueOrDefault(field) is List<object> ids))
                    continue;
                Execute("DELETE FROM crm_activity_rel WHERE activityid = @p0 AND module = @p1", id, module);
                foreach (var relId in ids)
                    Insert("crm_activity_rel", new Dictionary<string, object> { ["activityid"] = id, ["module"] = module, ["crmid"] = ToInt(relId as string) });
            }
        }

        static string JoinDate(string date, string time) => string.IsNullOrEmpty(time) ? date : date + " " + time;
        #endregion

        #region fields, picklists, e-mail
        SoapArray GetCrmFields(string module)
        {
            var result = new SoapArray { TypeName = "CrmField" };
            foreach (var f in Rows("SELECT * FROM crm_fields WHERE module = @p0", module ?? ""))
                result.Items.Add(new SoapStruct
                {
                    { "active", f["active"] == "1" }, { "custom", f["custom"] == "1" }, { "datatype", f["datatype"] }, { "label", f["label"] },
                    { "lenght", ToInt(f["length"]) ?? 0 }, { "name", f["name"] }, { "picklist_id", ToInt(f["picklist_id"]) ?? 0 },
                    { "readonly", f["readonly"] == "1" }, { "required", f["required"] == "1" }, { "translations", f["translations"] },
                    { "uitype", ToInt(f["uitype"]) }
                });
            return result;
        }

        SoapArray GetPicklistValues(int picklistId, string lang)
        {
            var result = new SoapArray { TypeName = "PicklistValue" };
            foreach (var v in Rows("SELECT id, label, value FROM crm_picklist_values WHERE picklist_id = @p0 AND lang = @p1 ORDER BY id", picklistId, lang ?? ""))
                result.Items.Add(new SoapStruct { { "id", ToInt(v["id"]) ?? 0 }, { "label", v["label"] }, { "value", v["value"] } });
            return result;
        }

        SoapStruct CreateEmail(Dictionary<string, object> email)
        {
            var id = ++m_LastId;
            Insert("crm_emails", new Dictionary<string, object>
            {
                ["crmid"] = id, ["contact_id"] = ToInt(Text(email, "contact_id")), ["crm_user_id"] = ToInt(Text(email, "crm_user_id")),
                ["from_address"] = Text(email, "from"), ["to_address"] = Text(email, "to"), ["cc"] = Text(email, "cc"),
                ["subject"] = Text(email, "subject"), ["body"] = Text(email, "body"), ["sent_at"] = Text(email, "sentAt"),
                ["project_id"] = ToInt(Text(email, "project_id")), ["quote_id"] = ToInt(Text(email, "quote_id")),
                ["potential_id"] = ToInt(Text(email, "potential_id"))
            });
            var attachments = new SoapArray { TypeName = "EmailAttachment" };
            foreach (var a in (email.GetValueOrDefault("attachments") as List<object> ?? new List<object>()).OfType<Dictionary<string, object>>())
            {
                Insert("crm_email_attachments", new Dictionary<string, object>
                {
                    ["emailid"] = id, ["filename"] = Text(a, "filename"), ["filesize"] = ToInt(Text(a, "filesize")),
                    ["mimetype"] = Text(a, "mimetype"), ["data"] = Text(a, "data")
                });
                // The answer leaves the attachment data out.
                attachments.Items.Add(new SoapStruct { { "filename", Text(a, "filename") }, { "filesize", ToInt(Text(a, "filesize")) ?? 0 }, { "mimetype", Text(a, "mimetype") } });
            }
            var result = new SoapStruct { { "id", id }, { "attachments", attachments } };
            foreach (var name in new[] { "body", "cc", "contact_id", "crm_user_id", "from", "potential_id", "project_id", "quote_id", "sentAt", "subject", "to" })
                result.Add(name, name.EndsWith("id") ? ToInt(Text(email, name)) : (object)Text(email, name));
            return result;
        }
        #endregion

        #region seed
        void SeedRow(string table, JsonElement row)
        {
            var columns = Columns($"SELECT * FROM {Identifier(table)} LIMIT 0");
            var values = new Dictionary<string, object>();
            foreach (var prop in row.EnumerateObject())
            {
                if (table == "crm_activity" && (RelationLists.Any(r => r.Field == prop.Name) || prop.Name == "day_offset"))
                    continue;
                if (!columns.Contains(prop.Name))
                    throw new InvalidDataException($"seed: table {table} has no column {prop.Name}");
                values[prop.Name] = prop.Value.ValueKind switch
                {
                    JsonValueKind.String => prop.Value.GetString(),
                    JsonValueKind.Number => prop.Value.TryGetInt64(out var l) ? l : prop.Value.GetDouble(),
                    JsonValueKind.True => 1,
                    JsonValueKind.False => 0,
                    JsonValueKind.Null => DBNull.Value,
                    _ => prop.Value.GetRawText()
                };
            }
            if (table == "crm_activity")
            {
                // Calendar seed dates may be given relative to today, so they stay inside the sync window.
                if (row.TryGetProperty("day_offset", out var offset))
                {
                    var day = TimeZoneInfo.ConvertTime(DateTime.UtcNow, m_TimeZone).Date.AddDays(offset.GetInt32()).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    values["date_start"] = day;
                    values["due_date"] = day;
                }
                if (!values.ContainsKey("modifiedtime")) values["modifiedtime"] = Now();
                if (!values.ContainsKey("createdtime")) values["createdtime"] = values["modifiedtime"];
            }
            Insert(table, values);
            if (table == "crm_activity")
            {
                var item = RelationLists.Where(r => row.TryGetProperty(r.Field, out _)).ToDictionary(
                    r => r.Field, r => (object)row.GetProperty(r.Field).EnumerateArray().Select(e => (object)e.GetRawText()).ToList());
                SetRelations(row.GetProperty("crmid").GetInt32(), item);
            }
        }

        IEnumerable<string> TablesWith(string column) =>
            Rows("SELECT name FROM sqlite_master WHERE type = 'table'").Select(r => r["name"])
                .Where(t => Columns($"SELECT * FROM {t} LIMIT 0").Contains(column)).ToList();

        static string Identifier(string name) =>
            Regex.IsMatch(name ?? "", @"^\w+$") ? name : throw new InvalidDataException($"seed: bad table name {name}");
        #endregion

        #region SQL helpers
        string Now() => TimeZoneInfo.ConvertTime(DateTime.UtcNow, m_TimeZone).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        SqliteCommand Command(string sql, object[] args)
        {
            var cmd = m_Db.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        void Execute(string sql, params object[] args)
        {
            using var cmd = Command(sql, args);
            cmd.ExecuteNonQuery();
        }

        string Scalar(string sql, params object[] args)
        {
            using var cmd = Command(sql, args);
            var v = cmd.ExecuteScalar();
            return v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        List<Dictionary<string, string>> Rows(string sql, params object[] args)
        {
            using var cmd = Command(sql, args);
            using var reader = cmd.ExecuteReader();
            var rows = new List<Dictionary<string, string>>();
            while (reader.Read())
            {
                var row = new Dictionary<string, string>();
                for (int i = 0; i < reader.FieldCount; i++)
                    row[reader.GetName(i)] = reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                rows.Add(row);
            }
            return rows;
        }

        HashSet<string> Columns(string sql, params object[] args)
        {
            using var cmd = Command(sql, args);
            using var reader = cmd.ExecuteReader();
            return Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToHashSet();
        }

        void Insert(string table, Dictionary<string, object> values)
        {
            Execute($"INSERT INTO {table} ({string.Join(", ", values.Keys)}) VALUES ({string.Join(", ", values.Keys.Select((_, i) => "@p" + i))})",
                values.Values.ToArray());
        }

        static List<string> JsonList(string json) =>
            string.IsNullOrWhiteSpace(json) ? new List<string>() : JsonSerializer.Deserialize<List<string>>(json) ?? new List<string>();

        static string Str(List<object> p, int i) => p.ElementAtOrDefault(i) as string;
        static int? Int(List<object> p, int i) => ToInt(Str(p, i));
        static Dictionary<string, object> Struct(List<object> p, int i) =>
            p.ElementAtOrDefault(i) as Dictionary<string, object> ?? throw new SoapFault($"Missing parameter {i + 1}");
        static string Text(Dictionary<string, object> d, string key) => d.GetValueOrDefault(key) as string;
        static int? ToInt(string s) => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : (int?)null;
        #endregion
    }
}
