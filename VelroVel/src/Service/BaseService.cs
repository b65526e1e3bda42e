using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using VelroVel.ORM;
using VelroVel.Service.DTOMapper;

namespace VelroVel.Service
{
    /// <summary>
    /// The five operations of IService, plus GetByCondition, over one EF6 entity of the back office
    /// and its DTO. Properties are copied by name; the two keys are named by the subclass, and the
    /// key of a DTO is never written onto the entity (the database assigns it).
    /// </summary>
    public abstract class BaseService<TEntity, TDTO> : BaseDALService, IService<TDTO>
        where TEntity : class, new()
        where TDTO : class, new()
    {
        private readonly string _chiaveEntity;
        private readonly string _chiaveDTO;
        private readonly IDictionary<string, string> _altriNomi;

        /// <param name="altriNomi">entity property -> DTO property, where the column's name differs from the DTO's</param>
        protected BaseService(string chiaveEntity, string chiaveDTO, IDictionary<string, string> altriNomi = null)
        {
            _chiaveEntity = chiaveEntity;
            _chiaveDTO = chiaveDTO;
            _altriNomi = altriNomi ?? new Dictionary<string, string>();
        }

        protected virtual VelroVelModelContext Contesto()
        {
            return GetVelroVelModelContext(null);
        }

        protected TDTO ToDTO(TEntity entity)
        {
            return entity == null ? null : DTOCopia.Copia(entity, new TDTO(), new Dictionary<string, string>(_altriNomi) { [_chiaveEntity] = _chiaveDTO });
        }

        protected TEntity ToEntity(TDTO dato, TEntity entity)
        {
            Dictionary<string, string> nomi = _altriNomi.ToDictionary(x => x.Value, x => x.Key);
            nomi[_chiaveDTO] = "";
            return DTOCopia.Copia(dato, entity, nomi);
        }

        private int ChiaveDi(TDTO dato)
        {
            return Convert.ToInt32(typeof(TDTO).GetProperty(_chiaveDTO).GetValue(dato));
        }

        public virtual List<TDTO> GetAll()
        {
            using (var db = Contesto())
            {
                return db.Set<TEntity>().AsNoTracking().ToList().Select(ToDTO).ToList();
            }
        }

        public virtual TDTO GetById(int id)
        {
            using (var db = Contesto())
            {
                return ToDTO(db.Set<TEntity>().Find(id));
            }
        }

        public virtual List<TDTO> GetByCondition(Expression<Func<TEntity, bool>> condizione)
        {
            using (var db = Contesto())
            {
                return db.Set<TEntity>().AsNoTracking().Where(condizione).ToList().Select(ToDTO).ToList();
            }
        }

        /// <summary>Returns the key the database gave the new row.</summary>
        public virtual int? Insert(TDTO dato)
        {
            using (var db = Contesto())
            {
                TEntity entity = ToEntity(dato, new TEntity());
                db.Set<TEntity>().Add(entity);
                db.SaveChanges();
                return Convert.ToInt32(typeof(TEntity).GetProperty(_chiaveEntity).GetValue(entity));
            }
        }

        public virtual void Update(TDTO dato)
        {
            using (var db = Contesto())
            {
                int id = ChiaveDi(dato);
                TEntity entity = db.Set<TEntity>().Find(id) ?? throw new FwkException($"{typeof(TEntity).Name} {id} non trovato", -404);
                ToEntity(dato, entity);
                db.SaveChanges();
            }
        }

        public virtual void Remove(int id)
        {
            using (var db = Contesto())
            {
                TEntity entity = db.Set<TEntity>().Find(id) ?? throw new FwkException($"{typeof(TEntity).Name} {id} non trovato", -404);
                db.Set<TEntity>().Remove(entity);
                db.SaveChanges();
            }
        }
    }
}
