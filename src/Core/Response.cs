namespace Service.Core
{
    /// <summary>
    /// Body of an answer that carries one value, such as the 401/403 of PermissionAttribute.
    /// </summary>
    public class Response<T>
    {
        public T Data { get; set; }

        public Response(T data)
        {
            Data = data;
        }
    }
}
