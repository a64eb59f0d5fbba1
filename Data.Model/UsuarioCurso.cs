/*
 * Links a short idCurso to a user given as a string.
 */
namespace Data.Model
{
    public partial class UsuarioCurso
    {
        public int idUsuarioCurso { get; set; }
        public short idCurso { get; set; }
        public string usuario { get; set; }
    }
}
