/*
 * StructureMap registry that resolves myFinanceData as its own concrete type.
 */
using StructureMap;
using myFinance.Domain.Data;

namespace myFinance.Domain
{
    public class DBServiceRegistry : Registry
    {
        public DBServiceRegistry()
        {
            For<myFinanceData>().Use<myFinanceData>();
        }
    }
}
