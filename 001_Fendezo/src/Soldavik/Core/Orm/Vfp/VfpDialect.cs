using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace Fendezo.Soldavik.Core.Orm.Vfp
{
    /// <summary>
    /// Dialeto para Visual Foxpro
    /// </summary>
    public class VfpDialect : DialectBase
    {
        /// <summary>
        /// Mapeamento de tipos C# para tipos Oledb para VFP
        /// </summary>
        private static readonly Dictionary<Type, OleDbType> typemap;

        /// <summary>
        /// Constructor estatico
        /// </summary>
        static VfpDialect()
        {
            // Capacity 14 equals the number of entries added below. Several CLR types share one
            // provider type; for example short, int and long all go out as Integer.
            typemap = new Dictionary<Type, OleDbType>(14);
            typemap.Add(typeof(decimal), OleDbType.Numeric);
            typemap.Add(typeof(byte), OleDbType.TinyInt);
            typemap.Add(typeof(short), OleDbType.Integer);
            typemap.Add(typeof(int), OleDbType.Integer);
            typemap.Add(typeof(double), OleDbType.Double);
            typemap.Add(typeof(long), OleDbType.Integer);
            typemap.Add(typeof(System.DateTime), OleDbType.Date);
            typemap.Add(typeof(string), OleDbType.Char);
            typemap.Add(typeof(uint), OleDbType.UnsignedInt);
            typemap.Add(typeof(ushort), OleDbType.UnsignedInt);
            typemap.Add(typeof(ulong), OleDbType.UnsignedInt);
            typemap.Add(typeof(Guid), OleDbType.Guid);
            typemap.Add(typeof(byte[]), OleDbType.Binary);
            typemap.Add(typeof(bool), OleDbType.Boolean);
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public VfpDialect() {}

        private bool trace;

        /// <summary>
        /// Imprime mensagens de debug
        /// </summary>
        public bool OutputTrace
        {
            get
            {
                return this.trace;
            }
            set
            {
                this.trace = value;
            }
        }

        /// <summary>
        /// Controlador de requests enviados pela Application
        /// </summary>
        /// <param name="request">O request a ser executado</param>
        /// <param name="context">O Database que encapsulará este comando</param>
        /// <returns></returns>
        public override DbResponse HandleRequest(DbRequest request, Database context)
        {
            switch(request.Type)
            {
                case DbRequestType.Execute:
                    return this.HandleExecute(request, context);

                case DbRequestType.Query:
                    return this.HandleQuery(request, context);

                case DbRequestType.Insert:
                    return this.HandleInsert(request, context);

                case DbRequestType.Update:
                    return this.HandleUpdate(request, context);

                case DbRequestType.Delete:
                    return this.HandleDelete(request, context);

                case DbRequestType.Select:
                    return this.HandleSelect(request, context);

                default:
                    // Unknown request types return null instead of throwing.
                    return null;
            }
        }

        /// <summary>
        /// Helper para converter tipos para tipos Oledb
        /// </summary>
        /// <param name="type">o Tipo C# que se quer checar </param>
        /// <returns></returns>
        private OleDbType ResolveType(Type type)
        {
            if (type != null && typemap.ContainsKey(type))
            {
                return typemap[type];
            }
            else
            {
                // Types not in the map, and a null type, fall back to VarChar. For example, a
                // float value is sent as VarChar.
                return OleDbType.VarChar;
            }
        }

        /// <summary>
        /// Helper para associar valores a parametros com o tamanho correto, do contrario o VFP reclama.
        /// </summary>
        /// <param name="prm">O parametro a ser associado</param>
        /// <param name="value">O valor do parametro</param>
        private void SetParam(OleDbParameter prm, object value)
        {
            if (value != null)
            {
                prm.OleDbType = ResolveType(value.GetType());
                prm.Value = value;
                switch (prm.OleDbType)
                {
                    // VarChar ou Binary, tem que setar o tamanho senão o VFP Reclama.
                    case OleDbType.VarChar:
                        // Size comes from the value itself. A string of 7 characters gives Size 7;
                        // a non-string value that lands on VarChar gets Size 0.
                        prm.Size = typeof(string).IsAssignableFrom(value.GetType()) ? ((string)value).Length : 0;
                        break;
                    case OleDbType.Binary:
                        prm.Size = typeof(byte[]).IsAssignableFrom(value.GetType()) ? ((byte[])value).Length : 0;
                        break;
                    case OleDbType.Decimal:
                        // Precision 38 is set on every parameter that resolves to Decimal,
                        // whatever the value's digits.
                        prm.Precision = (byte)38;
                        break;
                }
            }
            else
            {
                // A null value has no runtime type to resolve, so it is typed as VarChar with Size
                // 0 and sent as DBNull.
                prm.OleDbType = OleDbType.VarChar;
                prm.Size = 0;
                prm.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Helper para criar OleDbCommand
        /// </summary>
        /// <param name="context">O database da execução</param>
        /// <returns></returns>
        private OleDbCommand NewCmd(Database context)
        {
            var cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            // These casts require an OleDb connection and transaction on the context; other types
            // throw InvalidCastException. A null transaction passes the cast.
            cmd.Connection = (OleDbConnection)context.Connection;
            cmd.Transaction = (OleDbTransaction)context.Transaction;
            return cmd;
        }

        /// <summary>
        /// Trata requisições para rodar queries compostas por expressões raw.
        /// </summary>
        /// <param name="request">O request composto por expressões raw.</param>
        /// <param name="context">O database onde será computado a requisição.</param>
        /// <returns>Um resposta com o número de linhas afetadas</returns>
        private DbResponse HandleExecute(DbRequest request, Database context)
        {
            var cmd = this.NewCmd(context);
            // The SQL is adjusted before parsing, so ParseRawSql sees the final text.
            request.Sql = context.AdjustExpression(request.Sql, false);
            VfpSyntax.ParseRawSql(request.Sql, cmd);

            var response = new DbResponse();
            // Aqui se é uma execução com rowset dados (ruim poque faz um lop de comit por linha do rowset).
            if (request.Data != null)
            {
                // Each row runs the same command once, and the affected counts are summed. Values
                // bind by position: row[c] goes to the c-th parameter. A row shorter than the
                // parameter list throws IndexOutOfRangeException. An empty Data runs nothing and
                // leaves AffectedRows at 0.
                foreach(object[] row in request.Data)
                {
                    int c = 0;
                    foreach(System.Data.OleDb.OleDbParameter parameter in cmd.Parameters)
                    {
                        this.SetParam(parameter, row[c++]);
                    }

                    this.WriteTrace(cmd);

                    response.AffectedRows += cmd.ExecuteNonQuery();
                }
            }
            else
            {
                // Aqui se não é um execução com rowset
                this.WriteTrace(cmd);

                response.AffectedRows = cmd.ExecuteNonQuery();
            }
            return response;
        }

        /// <summary>
        /// Trata requisições para rodar queries compostas por expressões raw, porém com leitura.
        /// </summary>
        /// <param name="request">O request composto por expressões raw.</param>
        /// <param name="context">O database onde será computado a requisição.</param>
        /// <returns>Um resposta com o número de linhas afetadas</returns>
        private DbResponse HandleQuery(DbRequest request, Database context)
        {
            var cmd = NewCmd(context);
            request.Sql = context.AdjustExpression(request.Sql, false);
            VfpSyntax.ParseRawSql(request.Sql, cmd);

            // passa os parametros para o leitor
            if (request.Data != null && request.Data.Count > 0)
            {
                // Only the first row supplies parameter values; any further rows are ignored.
                object[] row = request.Data.RowAt(0);
                int c = 0;
                foreach(OleDbParameter parameter in cmd.Parameters)
                {
                    SetParam(parameter, row[c++]);
                }
            }

            this.WriteTrace(cmd);

            var response = new DbResponse();
            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                // Passing a null request makes CanAddField accept every row, so no offset is
                // applied to raw queries.
                response.Data = ReadReader(dr, request.GetFieldNames, null); // Se tiver paginação, é responsabilidade da aplicação controlar, assistir AdjustExpression.

                dr.Close();
            }

            return response;
        }

        /// <summary>
        /// Trata requisições Insert
        /// </summary>
        /// <param name="request">O request</param>
        /// <param name="context">O database onde será computado a requisição.</param>
        /// <returns>Um resposta com o número de linhas afetadas</returns>
        private DbResponse HandleInsert(DbRequest request, Database context)
        {
            // Timing covers every row of the request; RegisterStatement is called once with the
            // total.
            DateTime start = DateTime.Now;

            // Variáveis uteis para os ids geradose não
            int idpos = -1;
            OleDbParameter idparam = null;

            var view = request.View;
            var data = request.Data;

            // explicando esse código aqui:
            // o problema é que o provedor do Visual Foxpro pro OleDb em .net core, não tem suporte a "SQL Server style parameters"
            // quer dizer, parametros nomeados e parametros com tamanho em branco.
            // pra fazer funcionar no .net core, a gente tem que usar parametros anonimos, que são parametros que aparecem
            // no sql como '?'. 
            // Esse tipo de parâmetro não tem nome, porque como o Visual Foxpro não segue o padrão SqlServer, então vai no curinga mesmo.
            // A ordem deles começa do zero também. Assim, como o TableView tem os nomes dos campos, a gente cria uma lista onde a posição
            // do parametro se associa pro nome do campo.

            // primeiro, cria os comandos de insert, e eles tem todos os parâmetros, incluindo
            // os já preenchidos pela aplicação.
            var cmd = this.NewCmd(context);
            VfpSyntax.PrepareInsert(cmd, view);

            // Executar expressões raw no comando
            cmd.CommandText = context.AdjustExpression(cmd.CommandText, false);

            // Acha o parametro do Id (isso existe pra tratar a chave do visual foxpro), e acha a posição dele no array de dados.
            // O id deve ser o ultimo.
            if (!string.IsNullOrEmpty(view.Identity))
            {
                // O ID é o ultimo sempre, mónitre
                idparam = cmd.Parameters[cmd.Parameters.Count - 1];

                // Acha a posição dele no array de dados.
                string[] tempFields = view.Fields;
                // idpos stays -1 when Identity is not among the view's fields. In that case every
                // value in each row is bound.
                for(int j = 0; j < tempFields.Length; j++)
                {
                    if (tempFields[j].Equals(view.Identity))
                    {
                        idpos = j;
                        break;
                    }
                }
            }

            // Executa o comando em si
            DbResponse response = new DbResponse();
            response.AffectedRows = 0;

            // Se tem que gerar o Id de acordo com as regras da Modeler, cria um set de idents
            if (idparam != null)
            {
                // One single-column row is added per inserted row whose id is read back, so the
                // capacity is the input row count.
                response.Data = new RowSet(data.Count);
            }

            foreach (object[] row in data)
            {
                // Esse negócio aqui é pra setar os parametros onde os nomes dos campos não batem.
                // quer dizer, dependendo do estado do TableView, ele pode fumar um pedaço do Array row aqui.
                int j = 0, p = 0;
                for (; j < row.Length; j++)
                {
                    // p advances only for bound values, so skipping the identity shifts later
                    // values down. With fields {a, id, b}, idpos 1 and InsertIdentity false,
                    // row[0] goes to parameter 0 and row[2] to parameter 1.
                    if (j != idpos || view.InsertIdentity)
                    {
                        SetParam(cmd.Parameters[p++], row[j]);
                    }
                }
                this.WriteTrace(cmd);
                response.AffectedRows += cmd.ExecuteNonQuery();
                if (idparam != null)
                {
                    // The id is read back when the database produced it (InsertIdentity false), or
                    // when the key is the record number even though a value was supplied.
                    if (!view.InsertIdentity || view.Table.PrimaryKeyByRecordNumber)
                    {
                        // This must run right after each ExecuteNonQuery, on the same connection
                        // and transaction, so that the maximum reflects the row just written.
                        object ret = this.GetIdValue(request, context);

                        response.Data.Add(new object[]{ret});
                    }
                }
            }

            TimeSpan totalTime = DateTime.Now - start;
            context.RegisterStatement(cmd.CommandText, totalTime);

            return response;
        }

        /// <summary>
        /// Helper para pegar o Id resultante do Insert
        /// </summary>
        /// <param name="request">O request que gerou o insert original</param>
        /// <param name="context">O database em que esse insert aconteceu</param>
        /// <returns></returns>
        private object GetIdValue(DbRequest request, Database context)
        {
            var cmdid = NewCmd(context);
            // The table name goes straight into the text. The result is the highest record number,
            // so after inserting into a table of 10 records the new row is record 11 and 11 is
            // returned.
            cmdid.CommandText = string.Format("SELECT MAX(RECNO()) AS ident FROM {0}", request.View.Name); 

            // inserido pra vfp, porque nao tem variaveis como sqlserver, portanto é o MAX mesmo.
            // Hack aqui também: o fillfromreader não funciona direito porque um campo virtual não tem nome. Assim, vai usar getValues, e pegar o primeiro valor.
            object ret = null;
            using (OleDbDataReader dridt = cmdid.ExecuteReader())
            {
                object[] values = null;
                if (dridt.Read())
                {
                    values = new object[dridt.FieldCount];
                    dridt.GetValues(values);
                    // A DBNull result is returned as null. If the reader yields no row, ret also
                    // stays null.
                    ret = DBNull.Value.Equals(values[0]) ? null : values[0];
                }
                dridt.Close();
            }
            return ret;
        }

        /// <summary>
        /// Trata requisições Update
        /// </summary>
        /// <param name="request">O request</param>
        /// <param name="context">O database onde será computado a requisição.</param>
        /// <returns>Um resposta com o número de linhas afetadas</returns>
        private DbResponse HandleUpdate(DbRequest request, Database context)
        {
            DateTime start = DateTime.Now;

            OleDbCommand cmd = this.NewCmd(context);
            var view = request.View;
            var data = request.Data;

            VfpSyntax.PrepareUpdate(cmd, view);

            // Executar expressões raw no comando
            cmd.CommandText = context.AdjustExpression(cmd.CommandText, false);
            
            // Executa o comando em si
            DbResponse response = new DbResponse();
            response.AffectedRows = 0;

            foreach (object[] row in data)
            {
                // Row values bind to parameters 0..row.Length-1 by position. A row with more
                // values than parameters throws. "?key" is bound separately below.
                for (int i = 0; i < row.Length; i++)
                {
                    // tem que contar bytes pra mandar valores binários de largura fixa
                    this.SetParam((OleDbParameter)cmd.Parameters[i], row[i]);
                }

                // Quando o primary key é recordnumber, (chave secundária na verdade) temos que explicar essa situação...
                // Então, tem um parametro extra chamado "?key", que diz o valor do ID (da primeira chave do TableView).
                if (cmd.Parameters.Contains("?key"))
                {
                    Field keyfield = null;
                    // With a record-number key the identity field identifies the row; otherwise
                    // the table's primary key does.
                    if (view.Table.PrimaryKeyByRecordNumber)
                    {
                        keyfield = view.Table.IdentityField;
                    }
                    else
                    {
                        keyfield = view.Table.GetPrimaryKeyField();
                    }
                    if (keyfield != null)
                    {
                        // Acha a posição do campo
                        int pos = -1;
                        for (int i = 0; i < view.Fields.Length; i++)
                        {
                            if (view.Fields[i] == keyfield.Name)
                            {
                                pos = i;
                                break;
                            }
                        }
                        // When the key field is not among the view's fields, "?key" is not set for
                        // this row.
                        if (pos >= 0)
                        {
                            SetParam((OleDbParameter)cmd.Parameters["?key"], row[pos]);
                        }
                    }
                }

                this.WriteTrace(cmd);

                response.AffectedRows += cmd.ExecuteNonQuery();
            }
            TimeSpan totalTime = DateTime.Now - start;
            context.RegisterStatement(cmd.CommandText, totalTime);

            return response;
        }

        /// <summary>
        /// Trata requisições Delete
        /// </summary>
        /// <param name="request">O request</param>
        /// <param name="context">O database onde será computado a requisição.</param>
        /// <returns>Um resposta com o número de linhas afetadas</returns>
        private DbResponse HandleDelete(DbRequest request, Database context)
        {
            DateTime start = DateTime.Now;

            var view = request.View;
            var data = request.Data;
            var query = request.Query;

            var cmd = this.NewCmd(context);
            DbResponse response = new DbResponse();
            response.AffectedRows = 0;

            if (query != null)
            {
                VfpSyntax.PrepareDelete(cmd, view, query);

                // Executar expressões raw no comando
                cmd.CommandText = context.AdjustExpression(cmd.CommandText, false);

                // The parameters already hold their values from PrepareDelete. Passing each value
                // back through SetParam sets the provider type and size from the value's runtime
                // type.
                foreach (OleDbParameter prm in cmd.Parameters)
                {
                    SetParam(prm, prm.Value);
                }

                this.WriteTrace(cmd);

                response.AffectedRows = cmd.ExecuteNonQuery();
            }
            else
            {
                if (data != null)
                {
                    VfpSyntax.PrepareDelete(cmd, view);

                    // Executar expressões raw no comando
                    cmd.CommandText = context.AdjustExpression(cmd.CommandText, false);

                    foreach (object[] row in data)
                    {
                        for (int i = 0; i < row.Length; i++)
                        {
                            this.SetParam((OleDbParameter)cmd.Parameters[i], row[i]);
                        }

                        this.WriteTrace(cmd);

                        response.AffectedRows += cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // With neither a query nor rows, the command is built with no view and runs
                    // once. AdjustExpression is not applied on this path and no parameters are
                    // bound here.
                    VfpSyntax.PrepareDelete(cmd, null);

                    this.WriteTrace(cmd);

                    response.AffectedRows = cmd.ExecuteNonQuery();
                }
            }
            TimeSpan totalTime = DateTime.Now - start;
            context.RegisterStatement(cmd.CommandText, totalTime);

            return response;
        }

        /// <summary>
        /// Trata requisições Select
        /// </summary>
        /// <param name="request">O request</param>
        /// <param name="context">O database onde será computado a requisição.</param>
        /// <returns>Um resposta com o resultado</returns>
        private DbResponse HandleSelect(DbRequest request, Database context)
        {
            DbResponse response = null;

            try
            {
                DateTime start = DateTime.Now;

                var view = request.View;
                var query = request.Query;

                var cmd = NewCmd(context);

                VfpSyntax.PrepareSelect(cmd, view, query);

                // Executar expressões raw no comando
                cmd.CommandText = context.AdjustExpression(cmd.CommandText, false);

                // Same as in delete: the values come from PrepareSelect, and SetParam only derives
                // their type and size.
                foreach (OleDbParameter prm in cmd.Parameters)
                {
                    SetParam(prm, prm.Value);
                }

                this.WriteTrace(cmd);

                response = new DbResponse();
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    // Passing the request lets CanAddField skip rows before the query's offset.
                    response.Data = ReadReader(dr, request.GetFieldNames, request);
                    if (dr != null)
                    {
                        dr.Close();
                    }
                }

                TimeSpan totalTime = DateTime.Now - start;
                context.RegisterStatement(cmd.CommandText, totalTime);
            }
            catch
            {
                throw;
            }

            return response;
        }

        /// <summary>
        /// Informa se é necessário continuar adicionando campos ao resultado de uma consulta com paginação.
        /// </summary>
        /// <param name="resultIndex">O número de campos já lidos até então</param>
        /// <param name="row">O conteúdo do campo que se quer adicionar agora</param>
        /// <param name="request">O request original</param>
        /// <returns></returns>
        protected override bool CanAddField(int resultIndex, object[] row, DbRequest request = null)
        {
            if (request == null)
            {
                return true;
            }
            Expression expr = request.Query;
            // With Offset 20, indexes 0 to 19 return false and 20 onward return true. An Offset of
            // 0 or less, or no query, keeps every row.
            if (expr != null && (expr.Offset() > 0 && resultIndex < expr.Offset()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Escreve o comando de database no debbuger se necessário.
        /// </summary>
        /// <param name="cmd">O comando a ser apresentado</param>
        private void WriteTrace(OleDbCommand cmd)
        {
            if (!this.trace)
                return;

            // Each parameter prints as "name (type): value", indented under the command text.
            string msg = "{0} ({1}): {2}";
            System.Diagnostics.Trace.WriteLine(cmd.CommandText);
            System.Diagnostics.Trace.Indent();
            foreach (OleDbParameter parameter in cmd.Parameters)
            {
                System.Diagnostics.Trace.WriteLine(
                    String.Format(msg, parameter.ParameterName, parameter.OleDbType, parameter.Value));
            }
            System.Diagnostics.Trace.Unindent();
        }

        /// <summary>
        /// Retorna o formatador para datas no formato do banco atual
        /// </summary>
        /// <returns>O formatador no formato String.Format</returns>
        public override string GetDatePattern()
        {
            // "{0}" inserts the date value unchanged into the expression.
            return "{0}";
        }
    }
}
