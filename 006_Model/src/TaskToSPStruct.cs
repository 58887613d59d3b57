/*
 * Maps a task name to an SP name through two settable string properties. With only the implicit
 * default constructor, both start null until assigned.
 */
namespace Model
{
    public class TaskToSPStruct
    {
        private string _TaskName;
        private string _SpName;

        public string TaskName
        {
            get
            {
                return _TaskName;
            }

            set
            {
                _TaskName = value;
            }
        }

        public string SpName
        {
            get
            {
                return _SpName;
            }

            set
            {
                _SpName = value;
            }
        }
    }
}
