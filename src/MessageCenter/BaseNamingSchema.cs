using System.Collections.Generic;
using Resources;

namespace MessageCenter
{
    /// <summary>
    /// Абстрактный класс схемы именования.
    /// </summary>
    public abstract class BaseNamingSchema : XmlStreamer, INamingSchema
    {
        // Constructor
        public BaseNamingSchema(List<NSField> allfields)
        {
            m_NamingSchemaFileds = allfields;
        }

        // Methods

        /// <summary>
        /// Вызывается для того, что бы сбросить состояние схемы в начало.
        /// </summary>
        public virtual void ResetState()
        {
        }

        /// <summary>
        /// Генерирует имя для письма.
        /// </summary>
        /// <param name="mail">Письмо для которого требуется сгенерировать имя</param>
        public string GenerateName(Redemption.RDOMail mail)
        {
            // Starts from a default string and appends every piece in order. A null piece adds
            // nothing.
            string name = StringTable.StringAt27();
            foreach (string s in GenerateNameFields(mail))
            {
                name += s;
            }
            return name;
        }

        //Properties

        public NSField[] Fields
        {
            // Returns a new array copy on each call, so callers that loop often rebuild it each
            // time.
            get { return m_NamingSchemaFileds.ToArray(); }
        }

        //Methods

        public virtual string[] GenerateNameFields(Redemption.RDOMail mail)
        {
            // The default gives one null piece, so GenerateName returns just the starting string.
            return new string[1];
        }

        // Fields
        private List<NSField> m_NamingSchemaFileds;
    }
}
