/*
 * Status number plus message; myEnum.status defines failure 0 and success 1.
 */
namespace Model
{
    public class Result
    {
        public int status;
        public string message;
    }
}
