using System.Collections.Generic;

namespace VelroVel.Service
{
    /// <summary>
    /// The five operations every service offers on its DTO.
    /// </summary>
    public interface IService<T>
    {
        List<T> GetAll();

        T GetById(int id);

        int? Insert(T dato);

        void Update(T dato);

        void Remove(int id);
    }
}
