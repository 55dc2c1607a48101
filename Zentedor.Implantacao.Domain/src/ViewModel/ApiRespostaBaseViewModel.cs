using Alvetia.Cronus.Academico.Domain.Enum;

namespace Alvetia.Cronus.Academico.Domain.Enum
{
    /// <summary>
    /// Status of a reply of the platform's API.
    /// </summary>
    public enum ApiStatus
    {
        Success = 0,
        Error = 1
    }
}

namespace Alvetia.Cronus.Academico.Domain.ViewModel.Comum
{
    /// <summary>
    /// Base of the platform API's replies: Status (Success = 0) and, on error, its message.
    /// </summary>
    public class ApiRespostaBaseViewModel
    {
        public ApiStatus Status { get; set; }

        public string MensagemRetorno { get; set; }
    }
}
