// The controllers import this namespace; the service's data classes are the DTOs of VelroVel.DTO,
// so it holds none of its own.
namespace Velrovel.WebServices.Models
{
}
