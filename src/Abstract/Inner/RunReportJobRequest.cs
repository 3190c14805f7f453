/*
 * Carries a company and time window for a report job; nullable fields let [Required] validation
 * reject missing values.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Server.Helmets.Broker.SDK.Abstract.Inner;

public class RunReportJobRequest
{
    [Required]
    public int? CompanyId { get; set; }
    
    [Required]
    public DateTime? From { get; set; }
    
    [Required]
    public DateTime? To { get; set; }
}
