/*
 * Plain text fields that ConsultaGSM fills with module status. Each ConsultaGSM reuses one
 * instance, so values persist between calls until overwritten.
 */
namespace FenriVo.Model
{
    public class StatusSistemaModel : DataClass
    {
        public string versaoDeFirmware
        {
            get;
            set;
        }

        public string simCard
        {
            get;
            set;
        }

        public string estadoRegistro
        {
            get;
            set;
        }

        public string operadora
        {
            get;
            set;
        }

        public string potenciaDbm
        {
            get;
            set;
        }

        public string frequencia
        {
            get;
            set;
        }

        public StatusSistemaModel()
        {
        }
    }
}
