using System;
using System.Collections.Generic;
using System.Xml;
using Resources;

namespace MessageCenter
{
    public class AdvancedNamingSchema : BaseNamingSchema
    {
        #region Constructor

        public AdvancedNamingSchema(List<NSField> fields)
            : base(fields)
        {
        }

        #endregion

        #region Public properties

        public string Expression
        {
            get { return m_Expression; }
            set { m_Expression = value; m_selectedNsFields = null; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Splits the expression into pieces that alternate between generated field values and
        /// literal text. Literal tails are merged until the next field value, and empty runs are
        /// dropped.
        /// </summary>
        public override string[] GenerateNameFields(Redemption.RDOMail mail)
        {
            List<string> res = new List<string>();
            //если не настроено форматирование то создаем его
            if (m_selectedNsFields == null)
                m_selectedNsFields = new List<NSField>();

            // The parse only runs while the selected list is empty. Setting Expression nulls the
            // list, which forces the next call to parse the new expression.
            if (m_selectedNsFields.Count == 0)
                //парсим значение формата если он не подготовлен
                if (Parser())
                    SelectFields(); //выбираем значения в соответствии с маской             

            string pendingLiteral = null;
            foreach (string field in m_selectedNsMask)
            {
                string[] gen = Generate(field, mail);
                // No field matched this piece, so the whole piece is literal and is appended to
                // the pending text instead of starting a new entry.
                if (gen[0] == null)
                {
                    pendingLiteral += ExportProfileHelper.RemoveFileNameIlegalChars(gen[1]);
                    continue;
                }

                // Before the field value is added, any pending literal text is flushed so that the
                // order of the output matches the expression.
                if (!string.IsNullOrEmpty(pendingLiteral)) res.Add(pendingLiteral);

                res.Add(ExportProfileHelper.RemoveFileNameIlegalChars(gen[0]));
                // The text after the matched mask becomes the new pending literal. It can be
                // joined by later unmatched pieces.
                pendingLiteral = ExportProfileHelper.RemoveFileNameIlegalChars(gen[1]);
            }

            if (!string.IsNullOrEmpty(pendingLiteral))
                res.Add(pendingLiteral);

            return res.ToArray();
        }

        protected override void DoLoad(XmlElement node)
        {
            // Every child is cast to XmlElement, so a non-element child such as a comment or
            // whitespace node would throw here.
            foreach (XmlElement el in node.ChildNodes)
            {
                string name = el.Name;
                if (name == StringTable.StringAt753())
                {
                    //количество полей было не фиксированно. Поэтому при считывании настроек мы не можем организовать массив полей по их количеству.
                    m_selectedNsFields = new List<NSField>();

                    foreach (XmlElement current_field in el.ChildNodes)
                    {
                        // Names are matched against every schema field, so a stored name that
                        // equals several fields adds each of them. A name with no match is dropped
                        // silently.
                        for (int nf_i = 0; nf_i < Fields.Length; nf_i++)
                        {
                            if (Fields[nf_i].Name == current_field.InnerText)
                            {
                                m_selectedNsFields.Add(Fields[nf_i]);
                            }
                        }
                    }
                }
                else if (name == StringTable.StringAt754())
                {
                    m_selectedNsMask = new List<string>();

                    foreach (XmlElement curel in el.ChildNodes)
                    {
                        m_selectedNsMask.Add(curel.InnerText);
                    }
                }
                else if (name == StringTable.StringAt755())
                {
                    m_Expression = el.InnerText;

                    // The three replacements run only when the loaded expression contains none of
                    // the listed tokens. An expression that already holds any of them is kept
                    // unchanged.
                    if (m_Expression != null && !m_Expression.Contains(StringTable.StringAt535()) && !m_Expression.Contains(StringTable.StringAt537()) && !m_Expression.Contains(StringTable.StringAt532()) && !m_Expression.Contains(StringTable.StringAt551()) && !m_Expression.Contains(StringTable.StringAt553()) && !m_Expression.Contains(StringTable.StringAt549()) && !m_Expression.Contains(StringTable.StringAt569()) && !m_Expression.Contains(StringTable.StringAt571()) && !m_Expression.Contains(StringTable.StringAt567()) && !m_Expression.Contains(StringTable.StringAt557()) && !m_Expression.Contains(StringTable.StringAt541()) && !m_Expression.Contains(StringTable.StringAt524()))
                    {
                        m_Expression = m_Expression.Replace(StringTable.StringAt756(), StringTable.StringAt757());
                        m_Expression = m_Expression.Replace(StringTable.StringAt758(), StringTable.StringAt759());
                        m_Expression = m_Expression.Replace(StringTable.StringAt760(), StringTable.StringAt761());
                    }
                }
            }
        }

        protected override void DoSave(XmlWriter wr)
        {
            // The selected fields, the mask pieces and the expression are all written out. On
            // load, the mask and fields are taken as stored, and no parse is done.
            wr.WriteStartElement(StringTable.StringAt753());
                if (m_selectedNsFields != null)
                    foreach (NSField field in m_selectedNsFields)
                    {
                        wr.WriteStartElement(StringTable.StringAt762());
                            wr.WriteString(field.Name);
                        wr.WriteEndElement();    
                    }                
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt754());
                if (m_selectedNsMask != null)
                    foreach (string mask in m_selectedNsMask)
                    {
                        wr.WriteStartElement(StringTable.StringAt763());
                            wr.WriteString(mask);
                        wr.WriteEndElement();
                    }
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt755());
                wr.WriteString(m_Expression);
            wr.WriteEndElement();
        }

        public bool Check()
        {
            // Parser always returns true, so the result depends only on whether every mask piece
            // starts with a known field mask.
            return Parser() && SelectFields();
        }

        #endregion

        #region Internal operations
        /*
         * Заполняем значения m_selectedNsMask
         * в соответствии с значениями m_Expression
         * дополнительных действий не производим.
         * на выходе имеем "грязный" список масок.
         */
        private bool Parser()
        {
            List<string> pieces = new List<string>();
            if (!string.IsNullOrEmpty(m_Expression))
            {
                int nCurrent = 0;
                do
                {
                    // Each piece starts after a '%' and runs up to the next '%' or the end of the
                    // string. A leading run without '%' becomes its own piece. For example,
                    // "a%X_%Y" gives "a", "X_" and "Y".
                    int nNext = m_Expression[nCurrent] != '%'
                                    ? m_Expression.IndexOf('%', nCurrent + 1)
                                    : (nCurrent + 1 < m_Expression.Length
                                           ? m_Expression.IndexOf('%', nCurrent + 1)
                                           : -1);

                    if (-1 == nNext)
                        nNext = m_Expression.Length;

                    // A lone '%' at the very end becomes an empty piece. This stops the
                    // loop from spinning, because nNext always moves past nCurrent.
                    int nStart = m_Expression[nCurrent] == '%' ? nCurrent + 1 : nCurrent;
                    pieces.Add(m_Expression.Substring(nStart, nNext - nStart));

                    nCurrent = nNext;
                }
                while (nCurrent != m_Expression.Length);
            }

            m_selectedNsMask = new List<string>(pieces.ToArray());

            return true;
        }

        /*
         * Заполняем m_selectedNsFields
         * в соответствии со значениями маски.
         * Из m_selectedNsMask выделяем только
         * значимые составляющие.
         * по мере выделения значимых составляющих
         * так же добавляем их в m_selectedNsFields
        */
        private bool SelectFields()
        {
            //Так как формат может быть динамический, создаем и заполняем список полей выбранных при 
            //последней проверке формата.

            m_selectedNsFields = new List<NSField>();

            foreach (string exp in m_selectedNsMask.ToArray())
            {
                bool bfound = false;
                // Longer prefixes are tried first, down to length 2. Every prefix that matches is
                // added, so one piece can add more than one field.
                for (int len = exp.Length; len > 1; len--)
                {
                    NSField curnsf = FindField(exp.Substring(0, len));
                    if (curnsf != null)
                    {
                        m_selectedNsFields.Add(curnsf);
                        bfound = true;
                    }
                }

                if (bfound == false)
                {
                    // The whole check fails on the first piece with no known field prefix. This
                    // includes a leading literal piece without '%'. The fields found up to that
                    // point stay in the list.
                    return false;
                }
            }

            return true;
        }

        /*
         * Генерим соответствующую маске строку.
         * Возвращаем 2-е строки: генерированную и значимую
         * по которой нужно повторить функцию еще раз.
         */
        private string[] Generate(string exp, Redemption.RDOMail mail)
        {
            string[] ret = new string[2]; 
            ret[0] = null;  
            ret[1] = null;  

            // The longest matching prefix wins, and its remainder is returned as literal text.
            // Prefixes of length 1 are never tried.
            for (int len = exp.Length; len > 1; len--)
            {
                NSField field = FindField(exp.Substring(0, len));
                if (field != null)
                {
                    ret[0] = field.Generate(mail);
                    ret[1] = exp.Substring(len);
                    return ret;
                }
            }

            // When no field matches, ret[0] stays null. This is how the caller tells a literal
            // piece from a field piece.
            if (!string.IsNullOrEmpty(exp))
                ret[1] = exp;

            return ret;
        }

        // Находит соответствующую маске схему.
        private NSField FindField(string mask)
        {
            NSField field = null;

            // Returns the first field in schema order whose mask is equal, or null.
            foreach (NSField f in Fields)
            {
                if (f.Mask == mask)
                {
                    field = f;
                    break;
                }
            }

            return field;
        }
        #endregion

        #region Fields

        //поля сформированные в результате анализа маски, то есть они участвуют при генерации данных.
        private List<NSField> m_selectedNsFields = null;

        /// <summary>
        /// Значение строки формата если выбирается режим формата "как в массовом экспорте".
        /// </summary>
        private List<string> m_selectedNsMask = null;

        /// <summary>
        /// Значение строки формата.
        /// </summary>
        private string m_Expression = StringTable.StringAt27();

        #endregion
    }
}
