using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Configurações do PDV - Automação")]
    public partial class Configurações_do_PDV___Automação
    {
    }
}
