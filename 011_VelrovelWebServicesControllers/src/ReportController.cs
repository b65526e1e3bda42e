/*
 * Prints a report on request: each POST to api/PrintReport creates a CrystalReportService, passes
 * it the PrintReportParameter from the body, and replies with an empty 200, or with a 500 carrying
 * the exception if printing throws.
 */
using VelroVel.Service;
using VelroVel.Service.CrystalReport;
using Velrovel.WebServices.Core;
using Velrovel.WebServices.Models;
using System;
using System.Net.NetworkInformation;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;

namespace Velrovel.WebServices.Controllers
{
    public class ReportController : ApiController
    {
        [HttpPost]
        [Route("api/PrintReport")]
        public IHttpActionResult PrintReportDirect(PrintReportParameter printReportParameter)
        {
            try
            {
                new CrystalReportService().PrintReportDirect(printReportParameter);
                return Ok();
            }
            catch (Exception e)
            {
                return InternalServerError(e);
            }
        }
    }
}
