/*
 * Immutable pair of an object id and an integer kind; both are set only by the constructor and
 * read back through the two properties.
 */
namespace Teigha.DatabaseServices
{
    public struct DBObjectReference
    {
        internal ObjectId m_id;
        internal int m_kind;

        public DBObjectReference(ObjectId id, int kind)
        {
            this.m_id = id;
            this.m_kind = kind;
        }

        public int Kind
        {
            get
            {
                return this.m_kind;
            }
        }

        public ObjectId ObjectId
        {
            get
            {
                return this.m_id;
            }
        }
    }
}
