/*
 * Declares an exception type that derives directly from System.Exception and only forwards its
 * constructor arguments to the base class.
 */
namespace Tvsu.Engine.Process
{
    public class HelpCenterInvalidServerException : System.Exception
    {
        # region コンストラクタ
        public HelpCenterInvalidServerException()
            : base()
        {
        }

        public HelpCenterInvalidServerException( string msg )
            : base( msg )
        {
        }

        /// <summary>
        /// The inner exception becomes InnerException, so the wrapped failure and its stack trace
        /// stay available to handlers.
        /// </summary>
        public HelpCenterInvalidServerException(string msg, System.Exception inner)
            : base(msg, inner)
        {
        }
        # endregion

    }
}
