/*
 * InitDevTable has an empty body, so calling it changes no state.
 */
namespace ConfiguteTool
{
    class DB_OPCls
    {
        public void InitDevTable()
        {
        }
    }
}
