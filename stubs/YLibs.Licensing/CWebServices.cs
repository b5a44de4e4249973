// Stand-in for the YLibs.Licensing library (not to be had here): the licensing service's customer
// record. With no licence server there is no customer.
namespace YLibs.Licensing
{
    public class CCustomer
    {
    }

    public class CWebServices
    {
        public CCustomer GetCustomer()
        {
            return null;
        }
    }
}
